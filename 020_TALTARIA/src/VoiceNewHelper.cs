namespace TALTARIA {
    using System;
    using System.Reflection;
    using System.IO;
    using System.Media;
    using System.Resources;

    class VoiceNewHelper {
        public static void PlayOK() {
            try {
                Assembly a = Assembly.GetExecutingAssembly();
                ResourceManager rm = new ResourceManager("K9.Properties.Resources", a);

                UnmanagedMemoryStream stream = rm.GetStream("biu");

                SoundPlayer player = new SoundPlayer(stream);
                player.Play();
            }
            catch (Exception e) {
                throw e;
            }
        }

        public static void PlayError() {
            try {
                Assembly a = Assembly.GetExecutingAssembly();
                ResourceManager rm = new ResourceManager("K9.Properties.Resources", a);

                UnmanagedMemoryStream stream = rm.GetStream("wav_error");

                SoundPlayer player = new SoundPlayer(stream);
                player.Play();
            } catch (Exception e) {
                throw e;
            }
        }
    }

}
