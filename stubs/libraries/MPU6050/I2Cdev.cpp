// Stand-in for the board's I2C register helper (libraries/MPU6050/I2Cdev).
#include "I2Cdev.h"
#include <Wire.h>

bool I2Cdev::writeByte(byte device, byte reg, byte data)
{
    Wire.beginTransmission(device);
    Wire.write(reg);
    Wire.write(data);
    return Wire.endTransmission() == 0;
}

byte I2Cdev::readBytes(byte device, byte reg, byte length, byte *data)
{
    Wire.beginTransmission(device);
    Wire.write(reg);
    Wire.endTransmission(false);
    Wire.requestFrom(device, length);
    byte count = 0;
    while (Wire.available() && count < length) data[count++] = Wire.read();
    return count;
}
