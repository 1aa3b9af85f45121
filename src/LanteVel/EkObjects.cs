/*
 * Declares callback signatures for scan steps, image formatting and UDF calculation, each taking a
 * single argument object or sender plus arguments; the argument classes have no members.
 */
namespace LanteVel
{
    public delegate void EkOnScanBefore(EkScanInfo ScanInfo);
    public delegate void EkOnScanRecord(EkScanInfo ScanInfo);
    public delegate void EkOnScanEof(EkScanInfo ScanInfo);
    public delegate void EkOnImageFormat(EkImageFormatArgs e);

    public class EkScanInfo
    {
    }

    public class EkImageFormatArgs : System.EventArgs
    {
    }
}
namespace BeldeDex
{
    public delegate void EkUDFOnCalculate(object Sender, EkUDFEventArgs e);

    public class EkUDFEventArgs : System.EventArgs
    {
    }
}
