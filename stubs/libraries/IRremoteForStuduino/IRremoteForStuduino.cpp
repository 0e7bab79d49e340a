// Stand-in for the board's infrared remote library (libraries/IRremoteForStuduino).
#include "IRremoteForStuduino.h"

void IRremoteForStuduino::begin(byte p) { pin = p; pinMode(pin, INPUT); enabled = true; }
void IRremoteForStuduino::enable() { enabled = true; }
void IRremoteForStuduino::disable() { enabled = false; }

unsigned long IRremoteForStuduino::read()
{
    if (!enabled || pulseIn(pin, LOW, 20000) < 8000) return 0;     // no 9 ms leader
    pulseIn(pin, HIGH, 6000);
    unsigned long value = 0;
    for (byte i = 0; i < 32; i++)
    {
        unsigned long space = pulseIn(pin, HIGH, 3000);
        if (space == 0) return 0;
        value = (value << 1) | (space > 1000 ? 1 : 0);
    }
    return value;
}
