// Stand-in for the board's I2C register helper (libraries/MPU6050/I2Cdev): device code not part
// of this suite.
#ifndef I2CDEV_H
#define I2CDEV_H
#include <Arduino.h>

class I2Cdev {
public:
    static bool writeByte(byte device, byte reg, byte data);
    static byte readBytes(byte device, byte reg, byte length, byte *data);
};
#endif
