/*
 * Supplies error-location details: the line comes from a writable field, while column and module
 * are fixed.
 */
namespace Sigma300;

public class InstructionInfo : IErrorInfo
{
    public int line = default;
    public int LineNumber => line;

    public int Column => 0;

    public string Module => string.Empty;

    public InstructionInfo()
    {
        ProtectionRuntime.Guard.Initialize();
    }
}
