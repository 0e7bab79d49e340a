namespace ZensaNor
{
	class Util
	{
		/// <summary>
		/// アナログ感度計算
		/// </summary>
		/// <param name="analogValue">AD変換値</param>
		/// <returns>摂氏温度</returns>
		public static double analogToCelsius(int analogValue)
		{
			// Example: 217 gives 217/1024*3.3 = 0.699, minus 0.5, over 0.01 ≈ 19.9.
			return ((double)analogValue / 1024 * 3.3 - 0.5) / 0.01;
		}
	}

}
