using System;
using System.IO;
using System.Threading.Tasks;
using Concentus.Oggfile;
using Concentus.Structs;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using Vosk;

public class ScalableOggToTextConverter
{
    private readonly string _modelPath;

    /// <summary>
    /// Only checks that the folder exists. The model itself is loaded on each conversion.
    /// </summary>
    public ScalableOggToTextConverter(string modelPath)
    {
        if (!Directory.Exists(modelPath))
        {
            throw new DirectoryNotFoundException($"Modelo não encontrado: {modelPath}");
        }
        _modelPath = modelPath;
    }

    /// <summary>
    /// Converte um arquivo OGG Opus em texto usando Vosk (processamento 100% local).
    /// </summary>
    public async Task<string> ConvertOggToTextAsync(string oggFilePath)
    {
        // A missing file throws before the task starts. Every later error is returned as text, not
        // thrown.
        if (!File.Exists(oggFilePath))
            throw new FileNotFoundException($"Arquivo OGG não encontrado: {oggFilePath}");

        // Executa em um Task para não travar a UI / thread principal
        return await Task.Run(() =>
        {
            try
            {
                // === 1) Ler Opus, decodificar em PCM 48kHz mono ===
                using FileStream oggStream = File.OpenRead(oggFilePath);
                // 48 kHz mono. The wave format built below must match these values.
                var opusDecoder = new OpusDecoder(48000, 1);
                OpusOggReadStream oggOpusStream = new OpusOggReadStream(opusDecoder, oggStream);

                using var pcmStream = new MemoryStream();
                while (oggOpusStream.HasNextPacket)
                {
                    short[] decodedSamples = oggOpusStream.DecodeNextPacket();
                    // A null packet ends decoding early.
                    if (decodedSamples == null)
                        break;
                    // Gravar samples PCM 16 bits
                    foreach (var sample in decodedSamples)
                    {
                        // BitConverter writes in machine byte order, which is little-endian on
                        // Windows and matches PCM wave data.
                        pcmStream.Write(BitConverter.GetBytes(sample), 0, 2);
                    }
                }
                pcmStream.Position = 0;

                // === 2) Criar WaveFormat e Stream de PCM 48kHz mono ===
                var waveFormat48k = WaveFormat.CreateCustomFormat(
                    WaveFormatEncoding.Pcm,
                    48000,
                    1,
                    48000 * 2,
                    2,
                    16
                );
                using var rawSource = new RawSourceWaveStream(pcmStream, waveFormat48k);

                // === 3) Resample de 48kHz para 16kHz e converter para 16-bit ===
                var resampler = new WdlResamplingSampleProvider(rawSource.ToSampleProvider(), 16000);
                var to16bitProvider = new SampleToWaveProvider16(resampler);

                // === 4) Carregar modelo Vosk ===
                using var model = new Model(_modelPath);
                using var recognizer = new VoskRecognizer(model, 16000.0f);
                recognizer.SetMaxAlternatives(5);
                recognizer.SetWords(true);

                // 4096 bytes = 2048 16-bit samples, which is 128 ms at 16 kHz.
                var buffer = new byte[4096];
                int bytesRead;

                // === 5) Ler blocos de áudio e transcrever ===
                while ((bytesRead = to16bitProvider.Read(buffer, 0, buffer.Length)) > 0)
                {
                    recognizer.AcceptWaveform(buffer, bytesRead);
                }

                // === 6) Obter texto final ===
                string finalResult = recognizer.FinalResult();

                // Se vazio, retornar mensagem de falha
                if (string.IsNullOrWhiteSpace(finalResult))
                    return "Nenhuma transcrição obtida.";

                // finalResult is the recognizer's raw JSON, including up to five alternatives,
                // returned unparsed.
                return "Result of transcribed ptt audio: " + finalResult;
            }
            catch (Exception ex)
            {
                return "Erro inesperado: " + ex.GetType().Name + " – " + ex.Message;
            }
        });
    }
}
