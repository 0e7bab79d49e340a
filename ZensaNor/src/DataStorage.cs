/*
 * Keeps the last size values and returns their median. With size 3, pushing 5, 1, 9, 4 leaves 1,
 * 9, 4, and the median is 4. An empty store returns 0.
 */
using System.Collections.Generic;

namespace ZensaNor
{
    /// <summary>
    /// 直近 size 個のセンサー値を保持し、その中央値を返す
    /// </summary>
    public class DataStorage
    {
        private readonly int size;
        private readonly Queue<int> samples = new Queue<int>();

        public DataStorage(int size)
        {
            this.size = size;
        }

        public void push(int value)
        {
            samples.Enqueue(value);
            while (samples.Count > size) samples.Dequeue();
        }

        public int getMedian()
        {
            if (samples.Count == 0) return 0;
            List<int> sorted = new List<int>(samples);
            sorted.Sort();
            // With an even count the upper middle is taken, so [1, 4] gives 4.
            return sorted[sorted.Count / 2];
        }
    }
}
