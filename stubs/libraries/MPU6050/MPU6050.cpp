// Stand-in for the board's gyroscope library (libraries/MPU6050).
#include "MPU6050.h"
#include <Wire.h>

static const byte ADDRESS = 0x68;

void MPU6050::initialize()
{
    Wire.begin();
    I2Cdev::writeByte(ADDRESS, 0x6B, 0x00);     // PWR_MGMT_1: wake up
}

int MPU6050::read(byte axis)
{
    byte data[2] = { 0, 0 };
    I2Cdev::readBytes(ADDRESS, (axis < 3 ? 0x3B : 0x43 - 6) + 2 * axis, 2, data);
    return (int)((data[0] << 8) | data[1]);
}
