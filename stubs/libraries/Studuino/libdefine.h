// Stand-in for the robot board library's definitions (libraries/Studuino/libdefine.h): the board
// is a device and its firmware library is not part of this suite. Only the names the generated
// programs use are here.
#ifndef LIBDEFINE_H
#define LIBDEFINE_H

#define PORT_M1  0
#define PORT_M2  1
#define PORT_D9  2
#define PORT_D10 3
#define PORT_D11 4
#define PORT_D12 5
#define PORT_D2  6
#define PORT_D4  7
#define PORT_D7  8
#define PORT_D8  9
#define PORT_A0  10
#define PORT_A1  11
#define PORT_A2  12
#define PORT_A3  13
#define PORT_A4  14
#define PORT_A5  15
#define PORT_A6  16
#define PORT_A7  17

#define PIDLIGHTSENSOR       1
#define PIDTOUCHSENSOR       2
#define PIDSOUNDSENSOR       3
#define PIDIRPHOTOREFLECTOR  4
#define PIDIRRECEIVER        5
#define PIDTEMPERATURESENSOR 6
#define PIDULTRASONICSENSOR  7
#define PIDPUSHSWITCH        8
#define PIDLED               9
#define PIDBUZZER            10
#define PIDACCELEROMETER     11
#define PIDGYROSCOPE         12
#define PIDCOLORSENSOR       13

#define FORWARD          0
#define BACKWARD         1
#define FORWARD_RIGHT    2
#define BACKWARD_RIGHT   3
#define FORWARD_LEFT     4
#define BACKWARD_LEFT    5
#define CLOCKWISE        6
#define COUNTERCLOCKWISE 7
#define NORMAL  0
#define REVERSE 1
#define BRAKE   0
#define COAST   1
#define OFF     0
#define ON      1
#define STATUS_ON  0
#define STATUS_OFF 1

#define X_AXIS  0
#define Y_AXIS  1
#define Z_AXIS  2
#define GX_AXIS 3
#define GY_AXIS 4
#define GZ_AXIS 5

// Power level 1..10 to a PWM duty, and raw readings to the 0..100 scale of the conditions
#define DCMPWR(level)          ((byte)((level) * 255 / 10))
#define MAP_ANALOG_VAL(v)      ((v) * 100 / 1023)
#define MAP_ACC_VAL(v)         (((v) + 128) * 100 / 256)
#define MAP_GYRO_VAL(v)        (((v) + 32768L) * 100 / 65536L)
#define MAP_TEMP_VAL(v)        (((v) * 500L / 1023) - 60)
#define MAP_ULTRASONIC_VAL(v)  ((v) / 58)

#define TEMPO60  60
#define TEMPO90  90
#define TEMPO120 120
#define TEMPO150 150

#define BZR_S 0
#define BZR_C4 262
#define BZR_CS4 277
#define BZR_D4 294
#define BZR_DS4 311
#define BZR_E4 330
#define BZR_F4 349
#define BZR_FS4 370
#define BZR_G4 392
#define BZR_GS4 415
#define BZR_A4 440
#define BZR_AS4 466
#define BZR_B4 494
#define BZR_C5 523
#define BZR_CS5 554
#define BZR_D5 587
#define BZR_DS5 622
#define BZR_E5 659
#define BZR_F5 698
#define BZR_FS5 740
#define BZR_G5 784
#define BZR_GS5 831
#define BZR_A5 880
#define BZR_AS5 932
#define BZR_B5 988
#define BZR_C6 1047
#define BZR_CS6 1109
#define BZR_D6 1175
#define BZR_DS6 1245
#define BZR_E6 1319
#define BZR_F6 1397
#define BZR_FS6 1480
#define BZR_G6 1568
#define BZR_GS6 1661
#define BZR_A6 1760
#define BZR_AS6 1865
#define BZR_B6 1976
#define BZR_C7 2093
#define BZR_CS7 2217
#define BZR_D7 2349
#define BZR_DS7 2489
#define BZR_E7 2637
#define BZR_F7 2794
#define BZR_FS7 2960
#define BZR_G7 3136
#define BZR_GS7 3322
#define BZR_A7 3520
#define BZR_AS7 3729
#define BZR_B7 3951
#define BZR_C8 4186

#define BT_ID_01 0
#define BT_ID_02 1
#define BT_ID_03 2
#define BT_ID_04 3
#define BT_ID_05 4
#define BT_ID_06 5
#define BT_ID_07 6
#define BT_ID_08 7
#define BT_ID_09 8
#define BT_ID_10 9
#define BT_ID_ACCEL 10

#endif
