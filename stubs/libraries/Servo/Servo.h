// Stand-in for the board's Servo library (libraries/Servo): device code not part of this suite.
// Plain: each write sends one positioning pulse.
#ifndef SERVO_H
#define SERVO_H
#include <Arduino.h>

class Servo {
public:
    void attach(byte pin);
    void write(int degree);
private:
    byte pin;
};
#endif
