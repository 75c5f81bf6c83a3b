// Stands in for Vosk (speech recogniser with native libvosk and a language model, not served):
// the model folder must exist, the recogniser takes the audio and recognises no words.
using System;
using System.IO;

namespace Vosk
{
    public class Model : IDisposable
    {
        public Model(string modelPath)
        {
            if (!Directory.Exists(modelPath))
                throw new IOException("Failed to create a model: " + modelPath);
        }

        public void Dispose() { }
    }

    public class VoskRecognizer : IDisposable
    {
        private int _maxAlternatives;

        public VoskRecognizer(Model model, float sampleRate) { }

        public void SetMaxAlternatives(int maxAlternatives) => _maxAlternatives = maxAlternatives;

        public void SetWords(bool words) { }

        /// <summary>True when an utterance ends; with no recogniser none does.</summary>
        public bool AcceptWaveform(byte[] data, int len) => false;

        public string FinalResult()
        {
            return _maxAlternatives > 0
                ? "{\"alternatives\" : [{\"text\" : \"\", \"confidence\" : 0}]}"
                : "{\"text\" : \"\"}";
        }

        public void Dispose() { }
    }
}
