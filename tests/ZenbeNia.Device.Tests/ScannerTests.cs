using System.IO;
using System.Text;
using NUnit.Framework;
using ZenbeNia.Device.Scan;

namespace ZenbeNia.Device.Tests
{
    [TestFixture]
    public class ScannerTests
    {
        private const string QrText = "盘点单PD001，货位A-01-01，物资P001，批次B20261214，数量12";

        [Test]
        public void Scan1DAnd2DWithCodeType()
        {
            // Two lines give a 1D read reported as Code 128 and a 2D read reported as QR Code. A
            // third call finds no line, returns an empty string and reports Unknow.
            File.WriteAllText(DeviceStandIn.ScanFile, "P001-B1-1-2\n" + QrText + "\n");

            Assert.That(Scanner.StartScan(ScanType.None), Is.EqualTo("P001-B1-1-2"));
            Assert.That(Scanner.GetCodeType(), Is.EqualTo("Code 128"));
            Assert.That(Scanner.StartScanDim2(ScanType.Code128, Encoding.UTF8), Is.EqualTo(QrText));
            Assert.That(Scanner.GetCodeType(), Is.EqualTo("QR Code"));
            Assert.That(Scanner.StartScanDim2(ScanType.None), Is.EqualTo(""));
            Assert.That(Scanner.GetCodeType(), Is.EqualTo("Unknow"));
        }

        [Test]
        public void OneDimensionScanIsCutAtFiftyBytes()
        {
            // 60 digits are written and 50 are returned.
            File.WriteAllText(DeviceStandIn.ScanFile, new string('9', 60) + "\n");

            Assert.That(Scanner.StartScan(), Is.EqualTo(new string('9', 50)));
        }

        [Test]
        public void ScanSoundsBySoundTypeFileBesideTheAssemblyFirst()
        {
            // ScanSound.wav and ScanEmpty.wav exist beside the assembly, so those sounds play from
            // file. ScanError.wav was deleted by the setup, so the error sound falls back to the
            // 44-byte sound held in memory.
            string success = DeviceStandIn.Notes(() => Scanner.ScanSuccessSound(ScanSoundType.Sound));
            Assert.That(success, Does.Contain("sound: file").And.Contain("ScanSound.wav"));

            string error = DeviceStandIn.Notes(() => Scanner.ScanErrorsSound());
            Assert.That(error, Does.Contain("sound: WAV from memory, 44 bytes"));

            string empty = DeviceStandIn.Notes(() => Scanner.ScanWainingSound());
            Assert.That(empty, Does.Contain("ScanEmpty.wav").And.Not.Contain("from memory"));

            // Beep and Motor each give only their own note. The combined types give both, and
            // SoundAndMotor plays the file as well as vibrating.
            Assert.That(DeviceStandIn.Notes(() => Scanner.ScanSuccessSound(ScanSoundType.Beep)), Does.Contain("beep success").And.Not.Contain("vibrate"));
            Assert.That(DeviceStandIn.Notes(() => Scanner.ScanSuccessSound(ScanSoundType.Motor)), Does.Contain("vibrate").And.Not.Contain("beep"));
            Assert.That(DeviceStandIn.Notes(() => Scanner.ScanSuccessSound(ScanSoundType.BeepAndMotor)), Does.Contain("beep success").And.Contain("vibrate"));
            Assert.That(DeviceStandIn.Notes(() => Scanner.ScanSuccessSound(ScanSoundType.SoundAndMotor)), Does.Contain("ScanSound.wav").And.Contain("vibrate"));
        }

        [Test]
        public void EmbeddedSoundsPlayFromMemory()
        {
            // SoundPlay.Play is expected to use the in-memory sound for all three types, even
            // where a file exists beside the assembly.
            foreach (SoundType sound in new[] { SoundType.ScanSound, SoundType.ScanError, SoundType.ScanEmpty })
            {
                Assert.That(DeviceStandIn.Notes(() => SoundPlay.Play(sound)), Does.Contain("WAV from memory, 44 bytes"));
            }
        }

        [Test]
        public void ScannerSettings()
        {
            // With QR disabled, the first QR line is consumed and yields an empty string, so the
            // next call reads the 1D line. After ResetScan the third line, a QR code, is read
            // again. A type value of 200 is rejected with false.
            Assert.That(Scanner.SetScanBarcodeType(BarcodeType.QRCode, false), Is.True);
            File.WriteAllText(DeviceStandIn.ScanFile, QrText + "\nP002-B1-1-2\n" + QrText + "\n");
            Assert.That(Scanner.StartScanDim2(ScanType.None), Is.EqualTo(""), "a disabled code type is not read");
            Assert.That(Scanner.StartScanDim2(ScanType.None), Is.EqualTo("P002-B1-1-2"));

            Scanner.ResetScan();
            Assert.That(Scanner.StartScanDim2(ScanType.None), Is.EqualTo(QrText), "the reset enables every code type");
            Assert.That(Scanner.SetScanBarcodeType((BarcodeType)200, true), Is.False);

            // SetTrigger and StartScanToPc return nothing to check, so they are observed only
            // through their notes.
            string notes = DeviceStandIn.Notes(() => { Scanner.SetTrigger(2); Scanner.StartScanToPc(); });
            Assert.That(notes, Does.Contain("scan trigger 2").And.Contain("scan to PC mode"));
        }
    }
}
