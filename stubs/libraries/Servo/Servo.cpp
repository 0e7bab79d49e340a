// Stand-in for the board's Servo library (libraries/Servo).
#include "Servo.h"

void Servo::attach(byte p) { pin = p; pinMode(pin, OUTPUT); }

void Servo::write(int degree)
{
    digitalWrite(pin, HIGH);
    delayMicroseconds(544 + (long)degree * (2400 - 544) / 180);
    digitalWrite(pin, LOW);
}
