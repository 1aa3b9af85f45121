namespace LanteVel
{
    public delegate void EkOnScanBefore(EkScanInfo ScanInfo);
    public delegate void EkOnScanRecord(EkScanInfo ScanInfo);
    public delegate void EkOnScanEof(EkScanInfo ScanInfo);
    public delegate void EkOnImageFormat(EkImageFormatArgs e);
}
namespace BeldeDex
{
    public delegate void EkUDFOnCalculate(object Sender, EkUDFEventArgs e);
}
