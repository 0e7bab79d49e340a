/*
 * A SerialPort that remembers the stream it opened, so that disposing a port which was opened but
 * is no longer open closes that stream itself. It also ignores I/O and access errors raised while
 * disposing.
 */
using System;
using System.IO;
using System.IO.Ports;


namespace ZensaNor
{
    // SerialPortがたまに原因不明のUnauthrizedAccessExceptionやIOExceptionを出すのを回避するためのもの。
    public class SafeSerialPort : SerialPort
    {
        private bool userOpen = false;
        private Stream SafeBaseStream = null;

        /// <summary>
        /// Hides SerialPort.Open rather than overriding it, so only calls made through a
        /// SafeSerialPort reference record the stream.
        /// </summary>
        public new void Open()
        {
            base.Open();
            this.userOpen = true;
            this.SafeBaseStream = this.BaseStream;
        }

        public SafeSerialPort(string port, int baudrate) : base(port, baudrate) { }

        protected override void Dispose(bool disposing)
        {
            if (this.userOpen && !this.IsOpen)
            {
                try
                {
                    this.userOpen = false;

                    if (disposing == true) this.SafeBaseStream.Close();
                }
                catch (UnauthorizedAccessException) { }
                catch (IOException) { }
            }

            try { base.Dispose(disposing); } catch (IOException) { }
        }
    }
}
