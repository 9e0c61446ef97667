using System;
using System.Media;

namespace MD.Common
{
    /// <summary>
    /// Plays one sound file (a .wav), once or looping until stopped. The file comes from a sound
    /// option through a FileOptionApplier that sets FilePath. With no file nothing plays; a file
    /// that cannot be played (not a wave file, no sound device) stays silent without an error.
    /// </summary>
    public class PlaySound
    {
        private string m_sFilePath = "";
        private SoundPlayer m_oSoundPlayer;
        private bool m_Looping;

        /// <summary>
        /// Creates a player with no file.
        /// </summary>
        public PlaySound()
        {
        }

        /// <summary>
        /// The sound file ("" for none). A new file stops the sound of the old one.
        /// </summary>
        public string FilePath
        {
            get { return m_sFilePath; }
            set
            {
                string sFilePath = value ?? "";
                if (sFilePath == m_sFilePath)
                {
                    return;
                }

                StopPlaying();
                if (m_oSoundPlayer != null)
                {
                    m_oSoundPlayer.Dispose();
                    m_oSoundPlayer = null;
                }

                m_sFilePath = sFilePath;
            }
        }

        /// <summary>
        /// True from PlayLooping (with a file) until StopPlaying or PlayOnce.
        /// </summary>
        public bool IsLooping
        {
            get { return m_Looping; }
        }

        /// <summary>
        /// Plays the file once, in place of any sound of this player still playing.
        /// </summary>
        public void PlayOnce()
        {
            m_Looping = false;
            SoundPlayer oSoundPlayer = GetSoundPlayer();
            if (oSoundPlayer == null)
            {
                return;
            }

            try
            {
                oSoundPlayer.Play();
            }
            catch (Exception)
            {
                // Not a playable wave file, or no sound device: silent.
            }
        }

        /// <summary>
        /// Plays the file over and over until StopPlaying.
        /// </summary>
        public void PlayLooping()
        {
            SoundPlayer oSoundPlayer = GetSoundPlayer();
            if (oSoundPlayer == null)
            {
                m_Looping = false;
                return;
            }

            m_Looping = true;
            try
            {
                oSoundPlayer.PlayLooping();
            }
            catch (Exception)
            {
                // Not a playable wave file, or no sound device: silent.
            }
        }

        /// <summary>
        /// Stops the sound.
        /// </summary>
        public void StopPlaying()
        {
            m_Looping = false;
            if (m_oSoundPlayer == null)
            {
                return;
            }

            try
            {
                m_oSoundPlayer.Stop();
            }
            catch (Exception)
            {
                // Nothing was playing on a device.
            }
        }

        /// <summary>
        /// The player of the file, made on first use; null when there is no file.
        /// </summary>
        private SoundPlayer GetSoundPlayer()
        {
            if (m_sFilePath.Length == 0)
            {
                return null;
            }

            if (m_oSoundPlayer == null)
            {
                m_oSoundPlayer = new SoundPlayer(m_sFilePath);
            }

            return m_oSoundPlayer;
        }
    }
}
