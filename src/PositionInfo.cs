/*
 * Plain data holder; both arrays are allocated with ten entries, starting all false and zero.
 */
namespace memo_plus
{
    public class PositionInfo
    {
        public int main_number;
        public bool[] is_free = new bool[10];
        public byte[] pos_number = new byte[10];

        public PositionInfo()
        {
           
        }
    }
}
