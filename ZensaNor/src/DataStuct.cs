/*
 * Plain value types and two event-handler signatures used across the program: calibration bytes
 * for two DC motors, a snapshot of eight servo angles with per-motor enable flags and a speed,
 * payloads for drag-and-drop, root parameters and sensor settings. Being structs, they are copied
 * on assignment, so changing a copy leaves the original unchanged.
 */
namespace ZensaNor
{
    //DCモータ情報のデータ構造
    public struct DCCalibInfo
    {
        public byte calibM1; //MOTOR1のキャリブレーション
        public byte calibM2; //MOTOR2のキャリブレーション
    };

    //サーボモータ情報のデータ構造
    internal struct ServoMotorProperties
    {
        /// <summary>
        /// Typed as object so that any control can be stored here, and readers must cast it back to
        /// the control type they expect.
        /// </summary>
        public object source;   //処理の開始していたコントロール
        public int deg1;    //MOTOR1の角度
        public int deg2;    //MOTOR2の角度
        public int deg3;    //MOTOR3の角度
        public int deg4;    //MOTOR4の角度
        public int deg5;    //MOTOR5の角度
        public int deg6;    //MOTOR6の角度
        public int deg7;    //MOTOR7の角度
        public int deg8;    //MOTOR8の角度
        public bool enable1;  //MOTOR1の有効/無効
        public bool enable2;  //MOTOR2の有効/無効
        public bool enable3;  //MOTOR3の有効/無効
        public bool enable4;  //MOTOR4の有効/無効
        public bool enable5;  //MOTOR5の有効/無効
        public bool enable6;  //MOTOR6の有効/無効
        public bool enable7;  //MOTOR7の有効/無効
        public bool enable8;  //MOTOR8の有効/無効
        public int speed;   //動作速度
    };

    //ドラッグ&ドロップ時のデータ構造
    internal struct DragDropDataRepeat
    {
        public InstructionID nID;     //命令ID
        public int nRepeatNum;   //リピート回数
    };

    internal struct DragDropDataAction
    {
        public InstructionID nID;     //命令ID
    };

    internal struct DragDropDataSpan
    {
        public InstructionID nID;     //命令ID
    };

    internal struct DragDropDataMulti
    {
        public int num;
        /// <summary>
        /// Copying the struct copies only this array reference, so every copy shares the same
        /// two-dimensional grid of picture boxes.
        /// </summary>
        public MyPictureBox[,] source;
    };

    public struct RootParameter
    {
        public int id;
        public int number;
        public bool disable;
        public bool select;
    };

    //センサコンフィグ
    public struct SensorConfigure
    {
        public bool enable;
        public int kind;
    }

    //値変更イベント
    public delegate void ValueChangedEventHandler(object sender, ValueEventArgs e);

    //チェック変更イベント
    public delegate void CheckChangedEventHandler(object sender, CheckChangedEventArgs e);
}
