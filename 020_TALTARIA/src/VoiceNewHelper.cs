/*
 * Plays short sound cues that are embedded as resources in this assembly, one for success and one
 * for error. Each call loads the named audio stream through a new ResourceManager and plays it
 * with a SoundPlayer. Any exception is rethrown to the caller.
 */
namespace TALTARIA {
    using System;
    using System.Reflection;
    using System.IO;
    using System.Media;
    using System.Resources;

    public class VoiceNewHelper {
        public static void PlayOK() {
            try {
                Assembly a = Assembly.GetExecutingAssembly();
                ResourceManager rm = new ResourceManager("TALTARIA.Properties.Resources", a);

                UnmanagedMemoryStream stream = rm.GetStream("biu");

                SoundPlayer player = new SoundPlayer(stream);
                // Play returns immediately and the sound continues on another thread, so a caller
                // is not blocked while it plays.
                player.Play();
            }
            catch (Exception e) {
                throw;
            }
        }

        public static void PlayError() {
            try {
                Assembly a = Assembly.GetExecutingAssembly();
                ResourceManager rm = new ResourceManager("TALTARIA.Properties.Resources", a);

                UnmanagedMemoryStream stream = rm.GetStream("wav_error");

                SoundPlayer player = new SoundPlayer(stream);
                player.Play();
            } catch (Exception e) {
                throw;
            }
        }
    }

}
