/*
 * Checks Opus decoding of a fixed voice note and WAInstance.getMessageForAudioPtt, which accepts
 * either the audio bytes or a file path, both as base64. Bad base64 and missing files must come
 * back as readable messages.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using Concentus.Oggfile;
using Concentus.Structs;
using WhatsAppMarketing.Forms;
using Xunit;

namespace Tests
{
    public class AudioTests
    {
        // 3.004 s, made once: espeak-ng -v pt-br -s 150 -w ptt.wav "Olá, quero saber o preço do produto."
        // && opusenc --bitrate 16 ptt.wav ptt.ogg
        private static readonly string Ptt = Path.Combine(AppContext.BaseDirectory, "WhatsAppMarketing", "data", "ptt.ogg");
        /// <summary>
        /// This is the recognition JSON the converter is expected to return with an empty model
        /// folder: empty text and zero confidence.
        /// </summary>
        private const string NoWords = "{\"alternatives\" : [{\"text\" : \"\", \"confidence\" : 0}]}";

        [Fact]
        public void OggReaderYields48000SamplesASecond()
        {
            using (var ogg = File.OpenRead(Ptt))
            {
                // The decoder is set to 48000 Hz and one channel, so the sample count divided by
                // 48000 gives seconds.
                var reader = new OpusOggReadStream(new OpusDecoder(48000, 1), ogg);
                // The bound is 3.004 s plus one 20 ms frame plus 312 samples of pre-skip (312 /
                // 48000 = 0.0065 s), or about 3.0305 s.
                long samples = 0;
                while (reader.HasNextPacket) samples += reader.DecodeNextPacket().Length;
                // The last 20 ms frame is padded; the decoder also yields the encoder's pre-skip.
                Assert.InRange(samples / 48000.0, 3.004, 3.004 + 0.02 + 312 / 48000.0);
            }
        }

        [Fact]
        public async Task PttComesAsContentOrPathAndFaultsAreAnswered()
        {
            // The instance is built without running its constructor, and its finalizer is
            // suppressed so it never runs on the unbuilt state.
            var instance = (WAInstance)FormatterServices.GetUninitializedObject(typeof(WAInstance));
            GC.SuppressFinalize(instance);
            // The converter runs with an empty model folder beside the program.
            string models = Path.Combine(AppContext.BaseDirectory, "models");
            // The folder is deleted in finally, so it does not outlast the test.
            Directory.CreateDirectory(Path.Combine(models, "vosk-model-small-pt-0.3"));
            try
            {
                string text = "Result of transcribed ptt audio: " + NoWords;
                // The audio bytes encoded in base64 are transcribed directly.
                Assert.Equal(text, await instance.getMessageForAudioPtt(Convert.ToBase64String(File.ReadAllBytes(Ptt))));
                // Base64 of the path string is read as a path to the same file, giving the same
                // result.
                Assert.Equal(text, await instance.getMessageForAudioPtt(Convert.ToBase64String(Encoding.UTF8.GetBytes(Ptt))));
                Assert.Equal("O conteúdo fornecido não é um Base64 válido.", await instance.getMessageForAudioPtt("não é base64"));
                string missing = Path.Combine(Path.GetTempPath(), "missing.ogg");
                // A decodable path to a file that does not exist is reported with that path in the
                // message.
                Assert.Equal("Não foi possível processar o áudio: Arquivo de áudio não encontrado: " + missing,
                    await instance.getMessageForAudioPtt(Convert.ToBase64String(Encoding.UTF8.GetBytes(missing))));
            }
            finally { Directory.Delete(models, true); }
        }
    }
}
