// Stand-in for the robot board library (libraries/Studuino): plain implementations on the Arduino
// core, so that the generated programs compile, link and run on the ATmega168.
#include "Studuino.h"
#include <Servo.h>
#include <MMA8653.h>
#include <MPU6050.h>
#include <IRremoteForStuduino.h>
#include <ColorSensor.h>

static const byte PIN[] = { 5, 6, 9, 10, 11, 12, 2, 4, 7, 8, A0, A1, A2, A3, A4, A5, A6, A7 };
static const byte DCDIR[] = { 3, 13 };          // direction pins of M1, M2
static Servo servos[8];
static MMA8653 accel;
static MPU6050 gyro;
static IRremoteForStuduino ir;
static ColorSensor color;

void Studuino::InitDCMotorPort(byte port) { pinMode(PIN[port], OUTPUT); pinMode(DCDIR[port], OUTPUT); dcRate[port] = 100; }
void Studuino::InitServomotorPort(byte port) { servos[port - PORT_D9].attach(PIN[port]); }
void Studuino::InitSensorPort(byte port, byte pid) { pinMode(PIN[port], pid == PIDLED || pid == PIDBUZZER ? OUTPUT : INPUT); if (pid == PIDIRRECEIVER) ir.begin(PIN[port]); }
void Studuino::InitSensorPort(byte trigger, byte echo, byte pid) { pinMode(PIN[trigger], OUTPUT); pinMode(PIN[echo], INPUT); }
void Studuino::InitI2CPort(byte pid) { if (pid == PIDACCELEROMETER) accel.begin(); else if (pid == PIDGYROSCOPE) gyro.initialize(); else color.begin(); }
void Studuino::InitBluetooth() { Serial.begin(115200); btCommand = 0xFF; }
void Studuino::SetDCMotorCalibration(byte *rate) { dcRate[0] = rate[0]; dcRate[1] = rate[1]; }
// offset[] comes in the order D2, D4, D7, D8, D9, D10, D11, D12; servoOffset[] is in port order from D9
void Studuino::SetServomotorCalibration(char *offset) { for (byte i = 0; i < 8; i++) servoOffset[i] = offset[(i + 4) % 8]; }

void Studuino::DCMotor(byte port, byte direction, byte power, unsigned long time, byte brake)
{
    digitalWrite(DCDIR[port], direction);
    analogWrite(PIN[port], (word)power * dcRate[port] / 100);
    delay(time);
    analogWrite(PIN[port], brake == BRAKE ? 255 : 0);
    if (brake == BRAKE) digitalWrite(DCDIR[port], !direction);
}

void Studuino::Move(byte direction, byte power, unsigned long time, byte brake)
{
    // each direction as the two motors' directions and powers
    static const byte dir[8][2] = { {NORMAL, NORMAL}, {REVERSE, REVERSE}, {NORMAL, NORMAL}, {REVERSE, REVERSE},
                                    {NORMAL, NORMAL}, {REVERSE, REVERSE}, {NORMAL, REVERSE}, {REVERSE, NORMAL} };
    byte p1 = (direction == FORWARD_RIGHT || direction == BACKWARD_RIGHT) ? 0 : power;
    byte p2 = (direction == FORWARD_LEFT || direction == BACKWARD_LEFT) ? 0 : power;
    for (byte m = 0; m < 2; m++) digitalWrite(DCDIR[m], dir[direction][m]);
    analogWrite(PIN[PORT_M1], (word)p1 * dcRate[0] / 100);
    analogWrite(PIN[PORT_M2], (word)p2 * dcRate[1] / 100);
    delay(time);
    analogWrite(PIN[PORT_M1], brake == BRAKE ? 255 : 0);
    analogWrite(PIN[PORT_M2], brake == BRAKE ? 255 : 0);
}

void Studuino::SyncServomotors(byte *ports, byte *degrees, byte num, byte delayTime)
{
    for (byte i = 0; i < num; i++) servos[ports[i] - PORT_D9].write(constrain(degrees[i] + servoOffset[ports[i] - PORT_D9], 0, 180));
    delay((word)delayTime * 180);
}

void Studuino::LED(byte port, byte onoff) { digitalWrite(PIN[port], onoff); }
void Studuino::Buzzer(byte port, word pitch, word time) { tone(PIN[port], pitch, time); delay(time); }

void Studuino::Melody(byte port, word *pitches, float *beats, byte num, byte tempo)
{
    for (byte i = 0; i < num; i++)
    {
        unsigned long length = (unsigned long)(60000.0 / tempo * beats[i]);
        if (pitches[i] != BZR_S) tone(PIN[port], pitches[i], length);
        delay(length);
    }
}

void Studuino::Timer(float seconds) { delay((unsigned long)(seconds * 1000)); }

void Studuino::RegisterIRValue(unsigned long value) { if (irCount < 8) irValues[irCount++] = value; }
void Studuino::EnableIRReceiver() { ir.enable(); }
void Studuino::DisableIRReceiver() { ir.disable(); }

unsigned long Studuino::GetIRReceiverValue()
{
    unsigned long value = ir.read();
    for (byte i = 0; i < irCount; i++) if (irValues[i] == value) return value;
    return 0;
}

int Studuino::GetLightSensorValue(byte port) { return analogRead(PIN[port]); }
int Studuino::GetTouchSensorValue(byte port) { return digitalRead(PIN[port]); }
int Studuino::GetSoundSensorValue(byte port) { return analogRead(PIN[port]); }
int Studuino::GetIRPhotoreflectorValue(byte port) { return analogRead(PIN[port]); }
int Studuino::GetTemperatureSensorValue(byte port) { return analogRead(PIN[port]); }
int Studuino::GetPushSwitchValue(byte port) { return digitalRead(PIN[port]); }

int Studuino::GetUltrasonicSensorValue(byte trigger, byte echo)
{
    digitalWrite(PIN[trigger], HIGH);
    delayMicroseconds(10);
    digitalWrite(PIN[trigger], LOW);
    return (int)pulseIn(PIN[echo], HIGH, 30000);
}

int Studuino::GetAccelerometerValue(byte axis) { return accel.read(axis); }
int Studuino::GetGyroscopeValue(byte axis) { return gyro.read(axis); }
int Studuino::GetColorCode() { return color.readCode(); }

boolean Studuino::UpdateBluetooth()
{
    if (Serial.available() < 4) return false;
    btCommand = Serial.read();
    for (byte i = 0; i < 3; i++) btAccel[i] = (int)Serial.read() - 128;
    return true;
}

boolean Studuino::GetBTCommandIDState(byte id) { return id == BT_ID_ACCEL || btCommand == id; }
int Studuino::GetBTAccelValue(byte axis) { return btAccel[axis]; }
