// Stand-in for the robot board library (libraries/Studuino): the board is a device and its
// firmware library is not part of this suite. It declares what the generated programs call.
#ifndef STUDUINO_H
#define STUDUINO_H

#include <Arduino.h>
#include "libdefine.h"

class Studuino {
public:
    void InitDCMotorPort(byte port);
    void InitServomotorPort(byte port);
    void InitSensorPort(byte port, byte pid);
    void InitSensorPort(byte trigger, byte echo, byte pid);
    void InitI2CPort(byte pid);
    void InitBluetooth();
    void SetDCMotorCalibration(byte *rate);
    void SetServomotorCalibration(char *offset);

    void Move(byte direction, byte power, unsigned long time, byte brake);
    void DCMotor(byte port, byte direction, byte power, unsigned long time, byte brake);
    void SyncServomotors(byte *ports, byte *degrees, byte num, byte delay);
    void LED(byte port, byte onoff);
    void Buzzer(byte port, word pitch, word time);
    void Melody(byte port, word *pitches, float *beats, byte num, byte tempo);
    void Timer(float seconds);

    void RegisterIRValue(unsigned long value);
    void EnableIRReceiver();
    void DisableIRReceiver();
    unsigned long GetIRReceiverValue();

    int GetLightSensorValue(byte port);
    int GetTouchSensorValue(byte port);
    int GetSoundSensorValue(byte port);
    int GetIRPhotoreflectorValue(byte port);
    int GetTemperatureSensorValue(byte port);
    int GetPushSwitchValue(byte port);
    int GetUltrasonicSensorValue(byte trigger, byte echo);
    int GetAccelerometerValue(byte axis);
    int GetGyroscopeValue(byte axis);
    int GetColorCode();

    boolean UpdateBluetooth();
    boolean GetBTCommandIDState(byte id);
    int GetBTAccelValue(byte axis);

private:
    byte dcRate[2];
    char servoOffset[8];
    byte btCommand;
    int btAccel[3];
    unsigned long irValues[8];
    byte irCount;
};

#endif
