// Stand-in for the board's accelerometer library (libraries/MMA8653).
#include "MMA8653.h"
#include <Wire.h>

static const byte ADDRESS = 0x1D;

void MMA8653::begin()
{
    Wire.begin();
    Wire.beginTransmission(ADDRESS);
    Wire.write(0x2A);       // CTRL_REG1: active
    Wire.write(0x01);
    Wire.endTransmission();
}

int MMA8653::read(byte axis)
{
    Wire.beginTransmission(ADDRESS);
    Wire.write(0x01 + 2 * axis);
    Wire.endTransmission(false);
    Wire.requestFrom(ADDRESS, (byte)1);
    return Wire.available() ? (int)(char)Wire.read() : 0;
}
