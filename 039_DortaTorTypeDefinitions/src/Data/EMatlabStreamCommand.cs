/*
 * Stream commands in start, data, stop order, valued 0 to 2.
 */
namespace DortaTor.TypeDefinitions.Data
{
    public enum EMatlabStreamCommand
    {
        StreamStart,
        StreamData,
        StreamStop
    }
}
