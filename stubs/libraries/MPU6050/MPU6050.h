// Stand-in for the board's gyroscope library (libraries/MPU6050): device code not part of this
// suite. Axes 0-2 are the acceleration, 3-5 the angular rate.
#ifndef MPU6050_H
#define MPU6050_H
#include <Arduino.h>
#include "I2Cdev.h"

class MPU6050 {
public:
    void initialize();
    int read(byte axis);
};
#endif
