// Stand-in for the board's colour sensor library (libraries/ColorSensor).
#include "ColorSensor.h"
#include <Wire.h>

static const byte ADDRESS = 0x29;

void ColorSensor::begin()
{
    Wire.begin();
    Wire.beginTransmission(ADDRESS);
    Wire.write(0x80);       // ENABLE: power on, measure
    Wire.write(0x03);
    Wire.endTransmission();
}

// 0 unknown, 1 red, 2 green, 3 blue, 4 white, 5 yellow, 6 brown, 7 black
int ColorSensor::readCode()
{
    Wire.beginTransmission(ADDRESS);
    Wire.write(0x96);       // RDATAL, auto-increment
    Wire.endTransmission(false);
    Wire.requestFrom(ADDRESS, (byte)6);
    if (Wire.available() < 6) return 0;
    word c[3];
    for (byte i = 0; i < 3; i++) { c[i] = Wire.read(); c[i] |= (word)Wire.read() << 8; }
    word sum = c[0] + c[1] + c[2];
    if (sum < 100) return 7;
    if (c[0] > 200 && c[1] > 200 && c[2] > 200) return 4;
    if (c[0] > c[1] && c[1] > c[2] && c[1] > c[0] / 2) return c[0] > 150 ? 5 : 6;
    if (c[0] >= c[1] && c[0] >= c[2]) return 1;
    return c[1] >= c[2] ? 2 : 3;
}
