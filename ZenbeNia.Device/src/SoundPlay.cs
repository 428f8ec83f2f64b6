using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;

namespace ZenbeNia.Device
{
    /// <summary>
    /// Plays WAV audio through the PlaySound entry point in CoreDll.DLL. All playback is
    /// asynchronous.
    /// </summary>
    public class SoundPlay
    {
        [DllImport("CoreDll.DLL", EntryPoint = "PlaySound", SetLastError = true)]
        private static extern int WCE_PlaySound(string szSound,
            IntPtr hMod, int flags);

        [DllImport("CoreDll.DLL", EntryPoint = "PlaySound", SetLastError = true)]
        private static extern int WCE_PlaySoundBytes(byte[] szSound, IntPtr hMod, int flags);

        enum Flags
        {
            /// <summary>
            /// play synchronously (default)
            /// </summary>
            SND_SYNC = 0x0000,
            /// <summary>
            /// play asynchronously
            /// </summary>
            SND_ASYNC = 0x0001,
            /// <summary>
            /// silence (!default) if sound not found the function does nothing and returns FALSE
            /// </summary>
            SND_NODEFAULT = 0x0002,
            /// <summary>
            /// pszSound points to a memory file
            /// </summary>
            SND_MEMORY = 0x0004,
            /// <summary>
            /// loop the sound until next sndPlaySound
            /// </summary>
            SND_LOOP = 0x0008,
            /// <summary>
            /// don’t stop any currently playing sound
            /// </summary>
            SND_NOSTOP = 0x0010,
            /// <summary>
            /// don't wait until the sound has finished playing to return - 
            /// The function returns immediately.
            /// </summary>
            SND_NOWAIT = 0x00002000,
            /// <summary>
            /// name is a WIN.INI [sounds] entry
            /// </summary>
            SND_ALIAS = 0x00010000,
            /// <summary>
            /// pszSound is an event id for sounds registered in the Control Panel; use SND_FILENAME if you want to play a file that is not registered
            /// </summary>
            SND_ALIAS_ID = 0x00110000,
            /// <summary>
            /// name is a file name
            /// </summary>
            SND_FILENAME = 0x00020000,
            /// <summary>
            /// name is a resource name or an atom in the given hModule	
            /// </summary>
            SND_RESOURCE = 0x00040004
        }

        /// <summary>
        /// The WAV that is playing from memory, pinned while it plays.
        /// </summary>
        private static GCHandle playing;

        private SoundPlay()
        {

        }

        public static void Play(SoundType stype)
        {
            // The resource name is built from the lower-cased enum name, so an embedded file must
            // be named to match, for example ScanError gives "scanerror.wav".
            string resname = string.Format("ZenbeNia.Device.Resources.{0}.wav", stype.ToString().ToLower());
            // The manifest stream is copied into memory. A missing resource returns null, and the
            // copy then throws.
            MemoryStream ms = new MemoryStream();
            Assembly.GetExecutingAssembly().GetManifestResourceStream(resname).CopyTo(ms);

            // SND_MEMORY with SND_ASYNC plays from the managed array while the call has already
            // returned, so the array stays pinned until the next sound from memory replaces it.
            byte[] wav = ms.ToArray();
            GCHandle handle = GCHandle.Alloc(wav, GCHandleType.Pinned);
            WCE_PlaySoundBytes(wav, IntPtr.Zero, (int)Flags.SND_MEMORY | (int)Flags.SND_ASYNC);
            if (playing.IsAllocated)
            {
                playing.Free();
            }
            playing = handle;
        }

        public static void Play(string filename)
        {
            // A file that does not exist falls back to the system default sound, because
            // SND_NODEFAULT is not set.
            WCE_PlaySound(filename, IntPtr.Zero, (int)Flags.SND_FILENAME | (int)Flags.SND_ASYNC);
        }
    }
}
