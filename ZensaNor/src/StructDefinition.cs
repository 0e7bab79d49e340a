/*
 * Text formatters for sensor condition thresholds, plus the records that hold those conditions.
 * SensorConditionInfo keeps six integers, which its set and get methods exchange in one fixed
 * order, and ConditionParameter groups several of these with one logic value.
 */
using System.Windows.Forms;

namespace ZensaNor
{
    internal static class ConditionFormat
    {
        /// <summary>
        /// e.g. inRange(10, 20) gives "10...20", outRange(10, 20) gives "...10,20..." and
        /// outRange2(10, 20) gives "..10.20..".
        /// </summary>
        public static string inRange(int min, int max)
        {
            return min.ToString() + "..." + max.ToString();
        }
        public static string outRange(int min, int max)
        {
            return "..." + min.ToString() + "," + max.ToString() + "...";
        }
        public static string outRange2(int min, int max)
        {
            return ".." + min.ToString() + "." + max.ToString() + "..";
        }
        public static string equal(int thre)
        {
            // e.g. equal(5) gives "= 5", and the string overload below gives ": " followed by the
            // text as passed.
            return "= " + thre.ToString();
        }
        public static string equal(string sw)
        {
            return ": " + sw;
        }
        public static string bigger(int thre)
        {
            return "> " + thre.ToString();
        }
        public static string smaller(int thre)
        {
            return "< " + thre.ToString();
        }
    }
    
    public class SensorConditionInfo
    {
        public int kind;
        public int threshold;
        public int minimum;
        public int maximum;
        public int expression;
        public int port;

        public void setSensorProperties(int k, int v, int min, int max, int e, int p)
        {
            kind = k;
            threshold = v;
            minimum = min;
            maximum = max;
            expression = e;
            port = p;
        }

        public void getSensorProperties(out int[] n)
        {
            // Array order matches the parameters of setSensorProperties; getSensorPropNum must
            // stay at 6, because a smaller size makes the index writes below fail and a larger one
            // leaves zero slots at the end.
            n = new int[getSensorPropNum()];
            n[0] = kind;
            n[1] = threshold;
            n[2] = minimum;
            n[3] = maximum;
            n[4] = expression;
            n[5] = port;
        }

        public int getSensorPropNum()
        {
    		return 6;
        }

    }


    /// <summary>
    /// A struct, so copies share the same condition array; condition stays null until condInit
    /// runs, which allocates num fresh entries, and 0 gives an empty array.
    /// </summary>
    public struct ConditionParameter
    {
        public SensorConditionInfo[] condition;
        public int logic;
        public void condInit(int num)
        {
            this.condition = new SensorConditionInfo[num];
            for (int i = 0; i < num; i++)
            {
                this.condition[i] = new SensorConditionInfo();
            }
        }
    }
}
