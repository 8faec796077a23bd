/*
 * Plays sounds through the Windows PlaySound call, either from a file path or from a byte array
 * holding a whole sound file in memory. The last source is kept in filePath or playBuffer, with
 * each overload clearing the other, so the parameterless Play and PlayLoop replay whatever was
 * given last. Calls carrying SND_ASYNC return at once while the sound plays, and Stop ends
 * playback by purging.
 */
using System;
using System.Runtime.InteropServices;

namespace JALLENIX.Lib
{
    public class SoundPlay
    {
        private string filePath = "";
        private byte[] playBuffer = null;
        // Keeps the buffer of an asynchronous memory sound in place until a later call stops it.
        private GCHandle pinnedBuffer;
        [DllImport("winmm.dll", EntryPoint = "PlaySound")]
        private static extern int PlaySound(
            String lpszName,
            IntPtr hModule,
            Flag dwFlags);
        /// <summary>
        /// The byte-array overload hands PlaySound a pointer to the array, which only means sound
        /// data when SND_MEMORY is in the flags.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "PlaySound")]
        static extern int PlaySound(
            [MarshalAs(UnmanagedType.LPArray)] byte[] pszSound,   // 演奏されるサウンド（バッファのアドレスまたはファイル名）
            int hModule,   // 実行形ファイルのハンドル。実行形ファイル内のリソースからサウンドをロードするためのもの
            Flag dwFlags);  // フラグ。下記のフラグするとの論理和
        public SoundPlay()
        {
        }

        public string PlayFilePath
        {
            set
            {
                filePath = value;
            }
            get
            {
                return filePath;
            }
        }

        public byte[] PlayBuffer
        {
            set
            {
                playBuffer = value;
            }
            get
            {
                return playBuffer;
            }
        }
        //------------------------------
        public void Play()
        {
            // Only a stored file path is replayed; after Play(byte[]) filePath is empty, so this
            // does nothing.
            if(filePath != "")
                Play(filePath);
        }
        //------------------------------
        public void Play(string path)
        {
            filePath = path;
            // Clearing the buffer keeps only one source set, so PlayLoop() later picks this file.
            playBuffer = null;
            PlaySound(filePath,IntPtr.Zero,Flag.SND_ASYNC);
        }
        //------------------------------
        public void Play(byte[] buffer)
        {
            playBuffer = buffer;
            filePath = "";
            GCHandle played = pinnedBuffer;
            pinnedBuffer = GCHandle.Alloc(playBuffer, GCHandleType.Pinned);
            // The flags combine to 0x0001 | 0x0004 = 0x0005, asynchronous playback from memory.
            PlaySound(playBuffer,0,Flag.SND_ASYNC | Flag.SND_MEMORY);
            if(played.IsAllocated)
                played.Free();
        }
        //------------------------------
        public void PlayLoop()
        {
            // Each Play overload clears the other source, so at most one branch here can apply.
            if(filePath != "")
            {
                PlayLoop(filePath);
                return;
            }
            if(playBuffer != null)
            {
                PlayLoop(playBuffer);
            }
        }
        //------------------------------
        public void PlayLoop(string path)
        {
            filePath = path;
            playBuffer = null;
            PlaySound(path,IntPtr.Zero,Flag.SND_ASYNC | Flag.SND_LOOP);
        }
        //------------------------------
        public void PlayLoop(byte[] buffer)
        {
            playBuffer = buffer;
            filePath = "";
            GCHandle played = pinnedBuffer;
            pinnedBuffer = GCHandle.Alloc(playBuffer, GCHandleType.Pinned);
            PlaySound(playBuffer,0,Flag.SND_ASYNC | Flag.SND_LOOP | Flag.SND_MEMORY);
            if(played.IsAllocated)
                played.Free();
        }
        //------------------------------
        public void Stop()
        {
            // A null name with SND_PURGE stops playback and leaves filePath and playBuffer as they
            // are, so Play() or PlayLoop() can restart the same sound; the stopped buffer is let go.
            PlaySound(null, IntPtr.Zero, Flag.SND_PURGE);
            if(pinnedBuffer.IsAllocated)
                pinnedBuffer.Free();
        }

        /// <summary>
        /// Bit flags combined with | into the dwFlags argument of both PlaySound overloads.
        /// </summary>
        private enum Flag :uint
        {
            SND_SYNC = 0x0000,  /* play synchronously (default) */
            SND_ASYNC = 0x0001,  /* play asynchronously */
            SND_NODEFAULT = 0x0002,  /* silence (!default) if sound not found */
            SND_MEMORY = 0x0004,  /* pszSound points to a memory file */
            SND_LOOP = 0x0008,  /* loop the sound until next sndPlaySound */
            SND_NOSTOP = 0x0010,  /* don't stop any currently playing sound */
            SND_NOWAIT = 0x00002000, /* don't wait if the driver is busy */
            SND_ALIAS = 0x00010000, /* name is a registry alias */
            SND_ALIAS_ID = 0x00110000, /* alias is a predefined ID */
            SND_FILENAME = 0x00020000, /* name is file name */
            SND_RESOURCE = 0x00040004,  /* name is resource name or atom */
            SND_PURGE = 64, /* hModuleのモジュールのサウンドを停止する。hModuleが指定されていなければ、再生中のすべてのサウンドを停止する */
            SND_APPLICATION = 128  /* associated application preference */
        }
    }
}
