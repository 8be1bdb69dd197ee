/*
 * Plays short sounds embedded in the assembly's resources: PlayOK uses the "biu" stream and
 * PlayError the "wav_error" stream. Each call builds a ResourceManager for
 * TALTARIA.Properties.Resources, opens the named stream and hands it to a new SoundPlayer.
 */
using System;
using System.Reflection;
using System.Resources;
using System.IO;
using System.IO.IsolatedStorage;
using System.Media;


namespace TALTARIA
{
    internal class VoiceNewHelper
    {
        /// <summary>
        /// 操作成功
        /// </summary>
        public static void PlayOK()
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                ResourceManager resmgr = new ResourceManager("TALTARIA.Properties.Resources", assembly);
                UnmanagedMemoryStream stream = resmgr.GetStream("biu");
                SoundPlayer player = new SoundPlayer(stream);
                // Play starts playback on another thread and returns at once.
                player.Play();
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace, so resource or playback failures
                // reach the caller unchanged.
                throw;
            }

        }

        /// <summary>
        /// Same steps as PlayOK, with a different resource name.
        /// </summary>
        public static void PlayError()
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                ResourceManager resmgr = new ResourceManager("TALTARIA.Properties.Resources", assembly);
                UnmanagedMemoryStream stream = resmgr.GetStream("wav_error");
                SoundPlayer player = new SoundPlayer(stream);
                player.Play();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

    }

}
