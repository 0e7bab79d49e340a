namespace WelsaDex
{
	/// <summary>
	/// USBデバイス
	/// </summary>
	/// @date  11/04/01
	public enum PartsID
	{
		// (.0) 入力デバイス //
		InDeviceTop		= 0x000,		//!< 入力デバイスの先頭
		/// <summary>
		/// The hex hundreds digit groups the IDs: 0x0xx input, 0x1xx I2C, 0x2xx output. Each …Top
		/// name shares its value with the group's first member, so Button equals InDeviceTop.
		/// </summary>
		Button			= 0x000,		//!< 0x000:ボタン
		Light			= 0x001,		//!< 0x001:光センサ
		Touch			= 0x002,		//!< 0x002:タッチセンサ
		Sound			= 0x003,		//!< 0x003:音センサ
		IRReflect		= 0x004,		//!< 0x004:光反射赤外線センサ
		IRReceive		= 0x005,		//!< 0x005:光受信赤外線センサ
		Temperature		= 0x006,		//!< 0x006:温度センサ
		Ultrasonic		= 0x007,		//!< 0x007:超音波センサっぽいやつ
		I2CDevice		= 0x008,		//!< 0x008:I2Cデバイスっぽいやつ
		Bluetooth		= 0x009,		//!< 0x009:Bluetoothっぽいやつ
		// (.1) I2c //
		I2CTop          = 0x100,        //!< 0x100:I2Cの先頭
		Accelerometer   = 0x100,        //!< 0x100:加速度センサーデバイス
		Gyroscope       = 0x101,        //!< 0x101:ジャイロセンサーデバイス
		Color           = 0x102,        //!< 0x102:カラーセンサーデバイス
		// (.2) 出力デバイス //
		OutDeviceTop	= 0x200,		//!< 出力デバイスの先頭
		DCMotor			= 0x200,		//!< 0x200:DCモーター
		Servo			= 0x201,		//!< 0x201:サーボモーター
		LED				= 0x202,		//!< 0x202:LED
		Buzzer			= 0x203,		//!< 0x203:ブザー
	};
}
