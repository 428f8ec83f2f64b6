/*
 * Drives the barcode reader through PosModule as static members and turns its byte output into
 * strings. A scan gives a zero-filled byte array to SpStartScan, optionally calls SpScanReminder,
 * then decodes the array and strips trailing NULs. StartScan uses a 50-byte ASCII buffer, while
 * StartScanDim2 uses a buffer sized by Dim2BarLen and a chosen encoding. Feedback after a scan
 * chooses among WAV files beside the assembly, embedded sounds played through SoundPlay, the
 * beeper and vibration. The static constructor records which WAV files exist and reads the sound
 * type from the registry once, before any member is used.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.IO;
using System.Reflection;

namespace ZenbeNia.Device.Scan
{
    public class Scanner
    {
        /// <summary>
        /// CodeBase is a URI on desktop frameworks, so the directory is taken from its local path
        /// and the file names below are joined to it with a backslash.
        /// </summary>
        private static string assemblyDirectory = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        /// <summary>
        /// Static initializers run in declaration order, so assemblyDirectory is already set here.
        /// If these were moved above it, the paths would be built from null, which Format renders
        /// as empty.
        /// </summary>
        private static string errorsSound = string.Format("{0}\\ScanError.wav", assemblyDirectory);
        private static string scanSound = string.Format("{0}\\ScanSound.wav", assemblyDirectory);
        private static string emptySound = string.Format("{0}\\ScanEmpty.wav", assemblyDirectory);
        /// <summary>
        /// These flags are set only by the static constructor, so a WAV file added or removed after
        /// first use is not noticed until the process restarts.
        /// </summary>
        private static bool isExistsErrorsSound = false;
        private static bool isExistsScanSound = false;
        private static bool isExistsEmptySound = false;

        /// <summary>
        /// Starts as Sound, but the static constructor overwrites it with the registry value.
        /// ScanErrorsSound reads this field, while ScanSuccessSound takes the sound type as its
        /// parameter.
        /// </summary>
        public static ScanSoundType _scansoundtype = ScanSoundType.Sound;


        /// <summary>
        /// 二维码最大长度
        /// </summary>
        private static int dim2BarLength = 2048;


        /// <summary>
        /// Runs once, after the field initializers and before the first access to any static
        /// member, so the file checks and the registry read happen at most once per process.
        /// </summary>
        static Scanner()
        {
            if (System.IO.File.Exists(errorsSound))
            {
                isExistsErrorsSound = true;
            }

            if (System.IO.File.Exists(scanSound))
            {
                isExistsScanSound = true;
            }
            if (System.IO.File.Exists(emptySound))
            {
                isExistsEmptySound = true;
            }

            // If the registry read throws here, the first use of Scanner throws a
            // TypeInitializationException, and every later use throws again.
            _scansoundtype = GetScanSound();

        }

        /// <summary>
        /// 初始化扫描
        /// </summary>
        /// <returns></returns>
        public static int Initilize()
        {
            // Returns the native result unchanged. Neither this method nor Deinitilize keeps track
            // of the power state, so repeated calls go straight to the native functions.
            return PosModule.SpScanPwrOn();
        }

        /// <summary>
        /// 设置二维码接收长度
        /// </summary>
        public static int Dim2BarLen
        {
            get { return dim2BarLength; }
            // There is no range check. A value of 0 makes StartScanDim2 fail on buffer[0], and a
            // negative value fails the array allocation; both return "Scan Error!". A new value
            // applies from the next scan and is shared by all callers.
            set { dim2BarLength = value; }
        }

        public static void Deinitilize()
        {
            PosModule.SpScanPwrOff();
        }

        /// <summary>
        /// 开始扫描
        /// </summary>
        /// <returns></returns>
        public static string StartScan()
        {
            return StartScan(ScanType.None);
        }

        /// <summary>
        /// 开始扫描
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static string StartScan(ScanType mode)
        {
            try
            {
                // The array starts zero-filled, so if the reader writes nothing, the result trims
                // to an empty string. Its length is passed along as the size limit.
                byte[] buffer = new byte[50];

                // The native return value is ignored; only what lands in the buffer decides the
                // result.
                PosModule.SpStartScan(ref buffer[0], (uint)buffer.Length);

                // The reminder follows the scan and is skipped for ScanType.None. The mode is
                // passed as its int value.
                if (mode != ScanType.None)
                    PosModule.SpScanReminder((int)mode);

                string strText = System.Text.Encoding.ASCII.GetString(buffer, 0, buffer.Length);

                // Only trailing NULs are removed. For example, bytes 'A', 'B', 0, 0 give "AB", but
                // a NUL in the middle of the data stays in the string.
                return strText.TrimEnd(new char[] { '\0' });
            }
            catch
            {
                // Any exception, including one from the native call, becomes this fixed string
                // instead of propagating.
                return "Scan Error!";
            }
        }

        /// <summary>
        /// 扫描二维码
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="coder"></param>
        /// <returns></returns>
        public static string StartScanDim2(ScanType mode, System.Text.Encoding coder)
        {
            try
            {
                // dim2BarLength is read for the allocation, for the length passed to the reader
                // and for the decode range. Its default of 2048 bytes leaves far more room than
                // the 50 bytes of StartScan.
                byte[] buffer = new byte[dim2BarLength];

                PosModule.SpStartScan(ref buffer[0], (uint)dim2BarLength);

                if (mode != ScanType.None)
                    PosModule.SpScanReminder((int)mode);

                // The whole buffer is decoded, not just the written part. With encodings such as
                // ASCII and UTF-8, where a zero byte decodes to U+0000, the unused tail trims
                // away. A null coder throws here and yields the error string.
                string strText = coder.GetString(buffer, 0, dim2BarLength);

                return strText.TrimEnd(new char[] { '\0' });
            }
            catch
            {
                return "Scan Error!";
            }
        }


        /// <summary>
        /// 扫描二维码
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static string StartScanDim2(ScanType mode)
        {
            // UTF-8 is the default decoding for this overload.
            return StartScanDim2(mode, System.Text.Encoding.UTF8);
        }

        public static void ScanSuccessSound(ScanSoundType scanSoundType)
        {
            // Each case switches on the parameter, not on _scansoundtype. A value that matches no
            // case gives no feedback at all.
            switch (scanSoundType)
            {
                case ScanSoundType.Sound:
                    // A ScanSound.wav beside the assembly takes precedence over the embedded
                    // ScanSound resource.
                    if (isExistsScanSound)
                        SoundPlay.Play(scanSound);
                    else
                        SoundPlay.Play(SoundType.ScanSound);
                    break;
                case ScanSoundType.Beep:
                    // The success beep passes 1 to the beeper, while ScanErrorsSound passes 0.
                    PosModule.SpBeeper(1);
                    break;
                case ScanSoundType.Motor:
                    // Motor-only feedback plays no sound, so no WAV check is made.
                    PosModule.SpSingleVibrate();
                    break;
                case ScanSoundType.BeepAndMotor:
                    PosModule.SpBeeper(1);
                    PosModule.SpSingleVibrate();
                    break;
                case ScanSoundType.SoundAndMotor:
                    if (isExistsScanSound)
                        SoundPlay.Play(scanSound);
                    else
                        SoundPlay.Play(SoundType.ScanSound);
                    // SoundPlay starts playback asynchronously, so the vibration begins while the
                    // sound is still playing.
                    PosModule.SpSingleVibrate();
                    break;

            }
        }

        /// <summary>
        /// 扫描失败警告
        /// </summary>
        public static void ScanErrorsSound()
        {
            // A registry value with no named member still casts without error, and then falls
            // through every case with no feedback.
            switch (_scansoundtype)
            {
                case ScanSoundType.Sound:
                    if (isExistsErrorsSound)
                        SoundPlay.Play(errorsSound);
                    else
                        SoundPlay.Play(SoundType.ScanError);

                    break;
                case ScanSoundType.Beep:
                    PosModule.SpBeeper(0);
                    break;
                case ScanSoundType.Motor:
                    PosModule.SpSingleVibrate();
                    break;
                case ScanSoundType.BeepAndMotor:
                    PosModule.SpBeeper(0);
                    PosModule.SpSingleVibrate();
                    break;
                case ScanSoundType.SoundAndMotor:
                    if (isExistsErrorsSound)
                        SoundPlay.Play(errorsSound);
                    else
                        SoundPlay.Play(SoundType.ScanError);
                    PosModule.SpSingleVibrate();
                    break;

            }
        }

        /// <summary>
        /// 扫描为空警告声音
        /// </summary>
        public static void ScanWainingSound()
        {
            // A WAV file beside the assembly takes precedence over the embedded sound.
            if (isExistsEmptySound)
            {
                SoundPlay.Play(emptySound);
            }
            else
            {
                SoundPlay.Play(SoundType.ScanEmpty);
            }
        }

        /// <summary>
        /// 重置扫描设备
        /// </summary>
        public static void ResetScan()
        {
            PosModule.SpReSetScan();
        }

        /// <summary>
        /// 设置条码类型
        /// </summary>
        /// <param name="barcodeType"></param>
        /// <param name="enable"></param>
        /// <returns></returns>
        public static bool SetScanBarcodeType(BarcodeType barcodeType, bool enable)
        {
            // The type is passed as its int with a fixed third argument of 0. Only a native return
            // of exactly 1 counts as success.
            return PosModule.SpSetScanCode((int)barcodeType, enable, 0) == 1;
        }

        /// <summary>
        /// 设置扫描成PC模式，将
        /// </summary>
        public static void StartScanToPc()
        {
            PosModule.SpScanToPC();
        }

        /// <summary>
        /// 获取扫描声音类型
        /// </summary>
        /// <returns></returns>
        private static ScanSoundType GetScanSound()
        {
            int x;
            RegistryKey mylocalmachine = Registry.LocalMachine;

            // The key is opened with write access. When it is missing, x falls back to 0.
            RegistryKey mykey = mylocalmachine.OpenSubKey(@"Drivers\BuiltIn\SalesPIOCtr", true);

            // A missing ScanSound value takes the default "0". A stored value that is not numeric
            // makes Convert.ToInt32 throw.
            if (mykey == null)
                x = 0;
            else
                x = Convert.ToInt32(mykey.GetValue("ScanSound", "0"));

            if (mykey != null)
                mykey.Close();
            mylocalmachine.Close();

            return (ScanSoundType)x;

        }

        /// <summary>
        /// 设置扫描模式
        /// </summary>
        /// <param name="scanType"></param>
        public static void SetTrigger(int scanType)
        {
            // Passes scanType to the native call unchanged; the class keeps no record of the mode
            // that was set.
            PosModule.SpSetTrigger(scanType);
        }

        /// <summary>
        /// 获得条码或二维码CodeType，通常与StartScan()同时用
        /// </summary>
        /// <returns></returns>
        public static string GetCodeType()
        {
            int codeId = -1;

            // The native call writes the identifier through the reference. If it leaves -1 in
            // place, the lookup returns an empty string.
            PosModule.SpGetCodeID(ref codeId);

            return GetCodeType(codeId);
        }


        /// <summary>
        /// 将codeId转换为codetype
        /// </summary>
        /// <param name="codeID"></param>
        /// <returns></returns>
        public static string GetCodeType(int codeID)
        {
            // Identifiers 0 to 60 and 71 to 83 have names; 61 to 70, negative values and anything
            // above 83 fall through. For example, 19 gives "QR Code" and 65 gives "".
            if (codeID == 0)
            {
                return "Unknow";
            }
            else if (codeID == 1)
            {
                return "Aztec Code";
            }
            else if (codeID == 2)
            {
                return "Aztec MESA";
            }
            else if (codeID == 3)
            {
                return "Codabar";
            }
            else if (codeID == 4)
            {
                return "Code 11";
            }
            else if (codeID == 5)
            {
                return "Code 128";
            }
            else if (codeID == 6)
            {
                return "Code 39";
            }
            else if (codeID == 7)
            {
                return "Code 49";
            }
            else if (codeID == 8)
            {
                return "Code93 or Code93i";
            } 
            else if (codeID == 9)
            {
                return "EAN UCC Composite";
            } 
            else if (codeID == 10)
            {
                return "Data Matrix";
            } 
            else if (codeID == 11)
            {
                return "EAN8";
            } 
            else if (codeID == 12)
            {
                return "EAN13";
            } 
            else if (codeID == 13)
            {
                return "Interleaved 2 of 5";
            } 
            else if (codeID == 14)
            {
                return "Maxicode";
            } 
            else if (codeID == 15)
            {
                return "Micro PDF417";
            } 
            else if (codeID == 16)
            {
                return "OCR";
            } 
            else if (codeID == 17)
            {
                return "PDF417";
            } 
            else if (codeID == 18)
            {
                return "US Postnet";
            } 
            else if (codeID == 19)
            {
                return "QR Code";
            } 
            else if (codeID == 20)
            {
                return "GS1 DataBar /GS1 DataBar Limited / GS1 DataBar Expanded (RSS)";
            } 
            else if (codeID == 21)
            {
                return "UPCA";
            } 
            else if (codeID == 22)
            {
                return "UPC-E0";
            } 
            else if (codeID == 23)
            {
                return "UPC-E1";
            } 
            else if (codeID == 24)
            {
                return "ISBT 128";
            } 
            else if (codeID == 25)
            {
                return "British Post";
            } 
            else if (codeID == 26)
            {
                return "Canadian Post";
            } 
            else if (codeID == 27)
            {
                return "Australian postal";
            } 
            else if (codeID == 28)
            {
                return "straight 2 of 5  IATA";
            } 
            else if (codeID == 29)
            {
                return "Codablock F";
            } 
            else if (codeID == 30)
            {
                return "Japan Postal";
            } 
            else if (codeID == 31)
            {
                return "US Planet";
            } 
            else if (codeID == 32)
            {
                return "KIX (Netherlands) Post";
            } 
            else if (codeID == 33)
            {
                return "MSI";
            } 
            else if (codeID == 34)
            {
                return "TLC 39";
            } 
            else if (codeID == 35)
            {
                return "Trioptic Code 39";
            } 
            else if (codeID == 36)
            {
                return "Code 32";
            } 
            else if (codeID == 37)
            {
                return "Matrix 2 of 5";
            } 
            else if (codeID == 38)
            {
                return "UK/Plessey";
            } 
            else if (codeID == 39)
            {
                return "China Post";
            } 
            else if (codeID == 40)
            {
                return "Korea Post";
            } 
            else if (codeID == 41)
            {
                return "Telepen";
            } 
            else if (codeID == 42)
            {
                return "Coupon Code";
            } 
            else if (codeID == 43)
            {
                return "Post US4";
            } 
            else if (codeID == 44)
            {
                return "GS1-128";
            } 
            else if (codeID == 45)
            {
                return "汉信码";
            } 
            else if (codeID == 46)
            {
                return "UK Postal";
            } 
            else if (codeID == 47)
            {
                return "Bookland EAN";
            } 
            else if (codeID == 48)
            {
                return "UPC-A or UPC-E or UPC-E1 or EAN-8 or EAN-13";
            } 
            else if (codeID == 49)
            {
                return "Code39 or Code32";
            } 
            else if (codeID == 50)
            {
                return "UCC/EAN-128";
            } 
            else if (codeID == 51)
            {
                return "4State Postal";
            } 
            else if (codeID == 52)
            {
                return "Chinese 2 of 5";
            } 
            else if (codeID == 53)
            {
                return "UPC-A or EAN13";
            } 
            else if (codeID == 54)
            {
                return "Industrial 2 of 5";
            } 
            else if (codeID == 55)
            {
                return "China Finance";
            } 
            else if (codeID == 56)
            {
                return "NEC 2 of 5";
            } 
            else if (codeID == 57)
            {
                return "Intelligent Mail Bar Code";
            } 
            else if (codeID == 58)
            {
                return "Korean 3 of 5";
            } 
            else if (codeID == 59)
            {
                return "UPU FICS Postal";
            } 
            else if (codeID == 60)
            {
                return "Signature Capture";
            } 
            else if (codeID == 71)
            {
                return "STRT 2 of 5";
            } 
            else if (codeID == 72)
            {
                return "Code 16K";
            } 
            else if (codeID == 73)
            {
                return "Posi Code";
            } 
            else if (codeID == 74)
            {
                return "IDTAG";
            } 
            else if (codeID == 75)
            {
                return "Grid Matrix Code";
            } 
            else if (codeID == 76)
            {
                return "Label Code 4";
            } 
            else if (codeID == 77)
            {
                return "Label Code 5";
            } 
            else if (codeID == 78)
            {
                return "Discrete (Standard) 2 of 5";
            } 
            else if (codeID == 79)
            {
                return "UPC-D";
            } 
            else if (codeID == 80)
            {
                return "NW-7";
            } 
            else if (codeID == 81)
            {
                return "ISSN";
            } 
            else if (codeID == 82)
            {
                return "Scanlet";
            } 
            else if (codeID == 83)
            {
                return "Cue Code";
            } 

            // An empty string, not "Unknow", marks an identifier outside the table.
            return "";
        }
        
    }
}
