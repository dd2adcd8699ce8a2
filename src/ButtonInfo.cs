/*
 * Plain data holder whose two arrays stay null until a caller assigns them.
 */
namespace memo_plus
{
    public class ButtonInfo
    {
        public bool[] is_free;
        public byte[] but_number;        
        public int main_number;

        public ButtonInfo()
        {

        }
    }
}
