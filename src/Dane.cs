/*
 * Defines a struct of three int fields and a five-member enum whose values run 0 to 4.
 */
namespace memo_plus
{
    public struct ChannelButtonInfo
    {
        public int bt_num;
        public int ch1;
        public int ch2;
    }
    public enum FileLocation { 
        localBackup,
        memoBackup,
        localFirmware,
        memoFirmware,
        memoRoot
    } 
}
