// Stand-in for the board's colour sensor library (libraries/ColorSensor): device code not part of
// this suite. Reads red, green and blue over I2C and names the colour as a code 0-7.
#ifndef COLORSENSOR_H
#define COLORSENSOR_H
#include <Arduino.h>

class ColorSensor {
public:
    void begin();
    int readCode();
};
#endif
