// Stand-in for the board's infrared remote library (libraries/IRremoteForStuduino): device code
// not part of this suite. Decodes one NEC frame when one arrives.
#ifndef IRREMOTEFORSTUDUINO_H
#define IRREMOTEFORSTUDUINO_H
#include <Arduino.h>

class IRremoteForStuduino {
public:
    void begin(byte pin);
    void enable();
    void disable();
    unsigned long read();
private:
    byte pin;
    bool enabled;
};
#endif
