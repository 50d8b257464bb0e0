/*
 * Describes the device-settings record as a plain struct. Its field order and fixed-size inline
 * strings let it be marshaled to and from native Windows calls that take a DEVMODE.
 */
using System.Runtime.InteropServices; // MarshalAs

/// <summary>
/// 장치 설정(DEVMODE) 구조체이다.
/// </summary>
public struct DEVMODE1
{
  /// <summary>
  /// Marshaled as an inline buffer of 32 characters, so the struct keeps a fixed size and longer
  /// names are cut to fit.
  /// </summary>
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
  public string dmDeviceName;
  public short dmSpecVersion;
  public short dmDriverVersion;
  public short dmSize;
  public short dmDriverExtra;
  /// <summary>
  /// Bit mask that marks which of the following fields hold meaningful values.
  /// </summary>
  public int dmFields;
  public short dmOrientation;
  public short dmPaperSize;
  public short dmPaperLength;
  public short dmPaperWidth;
  public short dmScale;
  public short dmCopies;
  public short dmDefaultSource;
  public short dmPrintQuality;
  public short dmColor;
  public short dmDuplex;
  public short dmYResolution;
  public short dmTTOption;
  public short dmCollate;
  [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
  public string dmFormName;
  public short dmLogPixels;
  public short dmBitsPerPel;
  public int dmPelsWidth;
  public int dmPelsHeight;
  public int dmDisplayFlags;
  public int dmDisplayFrequency;
  public int dmICMMethod;
  public int dmICMIntent;
  public int dmMediaType;
  public int dmDitherType;
  public int dmReserved1;
  public int dmReserved2;
  public int dmPanningWidth;
  public int dmPanningHeight;
}
