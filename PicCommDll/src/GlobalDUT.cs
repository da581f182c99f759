/*
 * Holds one shared DUT instance that any caller can reach statically.
 */
namespace PicCommDll
{
    public class GlobalDUT
    {
        public static DUT Global_SP = new DUT();
    }
}
