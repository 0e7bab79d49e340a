// Stand-in for the board's accelerometer library (libraries/MMA8653): device code not part of
// this suite. Reads the three 8-bit axes over I2C.
#ifndef MMA8653_H
#define MMA8653_H
#include <Arduino.h>

class MMA8653 {
public:
    void begin();
    int read(byte axis);
};
#endif
