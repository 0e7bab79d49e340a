#!/usr/bin/env bash
# Lays out the install tree the programs run in, from the build output:
#   install/NorroMex.exe (the launcher), html/ (its sample and manual lists)
#   install/icon/ATRoboIcon.exe (the icon environment) and its etc/ (the board's test programs)
#   install/block/ (stand-ins for the block environment and its board manager)
#   install/board/ (the board stand-in, and modemctl.so that Mono and avrdude preload to open it)
#   install/common/ (settings shared by the programs) and common/tools/ (what the icon environment
#   builds and uploads programs with: the AVR toolchain and Arduino core from Debian's gcc-avr,
#   binutils-avr, avr-libc, avrdude and arduino-core-avr, and the board's libraries from stubs/libraries,
#   compiled for the ATmega168 at 8 MHz)
# Build first: dotnet build ZensaNor.sln
set -euo pipefail
cd "$(dirname "$0")"
root=${1:-install}
mkdir -p "$root/icon/etc" "$root/common" "$root/html" "$root/block/java/bin" "$root/board"
cp ZensaNor/bin/Debug/*.exe ZensaNor/bin/Debug/*.dll ZensaNor/bin/Debug/*.config "$root/icon/"
cp stubs/board/etc/*.hex "$root/icon/etc/"
cp NorroMex/bin/Debug/*.exe NorroMex/bin/Debug/*.dll NorroMex/bin/Debug/*.config "$root/"
cp NorroMex/html/* "$root/html/"
cp stubs/block/Block.exe "$root/block/"
cp stubs/block/javaw.exe "$root/block/java/bin/"
cp stubs/board/board.py "$root/board/"
gcc -shared -fPIC -O2 -o "$root/board/modemctl.so" stubs/board/modemctl.c -ldl

tools="$root/common/tools"
bin="$tools/hardware/tools/avr/bin"
arduino=/usr/share/arduino/hardware/arduino/avr
mkdir -p "$bin" "$tools/hardware/tools/avr/etc" "$tools/hardware/arduino/cores" "$tools/hardware/arduino/variants" "$tools/libraries" "$tools/build"
for t in avr-g++ avr-gcc avr-ar avr-objcopy avr-objdump avrdude; do ln -sfn "$(command -v $t)" "$bin/$t.exe"; done
ln -sfn /etc/avrdude.conf "$tools/hardware/tools/avr/etc/avrdude.conf"
ln -sfn "$arduino/cores/arduino" "$tools/hardware/arduino/cores/arduino"
ln -sfn "$arduino/variants/standard" "$tools/hardware/arduino/variants/standard"
ln -sfn "$arduino/libraries/Wire/src" "$tools/libraries/Wire"
cp -r stubs/libraries/* "$tools/libraries/"

flags="-c -g -Os -w -fno-exceptions -ffunction-sections -fdata-sections -mmcu=atmega168 -DF_CPU=8000000L -DARDUINO=101"
inc="-I$tools/hardware/arduino/cores/arduino -I$tools/hardware/arduino/variants/standard"
for lib in Servo Wire Wire/utility MMA8653 MPU6050 IRremoteForStuduino ColorSensor Studuino; do inc="$inc -I$tools/libraries/$lib"; done
compile() {  # source, object
  case "$1" in
    *.cpp) avr-g++ $flags -std=gnu++11 -DDECIMAL_DIG=9 $inc "$1" -o "$2" ;;   # avr-gcc 5 float.h has it for C only
    *.c) avr-gcc $flags -std=gnu11 $inc "$1" -o "$2" ;;
    *.S) avr-gcc $flags -x assembler-with-cpp $inc "$1" -o "$2" ;;
  esac
}
rm -f "$tools/build/core.a"
mkdir -p "$tools/build/core"
for src in "$arduino"/cores/arduino/*.c "$arduino"/cores/arduino/*.cpp "$arduino"/cores/arduino/*.S; do
  compile "$src" "$tools/build/core/$(basename "$src").o"
done
avr-ar rcs "$tools/build/core.a" "$tools/build/core"/*.o
for src in "$tools"/libraries/{Servo,MMA8653,MPU6050,IRremoteForStuduino,ColorSensor,Studuino}/*.cpp \
           "$tools"/libraries/Wire/Wire.cpp "$tools"/libraries/Wire/utility/twi.c; do
  rel=${src#$tools/libraries/}
  mkdir -p "$tools/build/$(dirname "$rel")"
  compile "$src" "$tools/build/$rel.o"
done
