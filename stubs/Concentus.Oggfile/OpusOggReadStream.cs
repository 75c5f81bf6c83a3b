// Stands in for Concentus.OggFile (not served): reads the Ogg pages of an Ogg Opus file and hands
// each Opus packet to the served Concentus decoder.
using System.Collections.Generic;
using System.IO;
using System.Text;
using Concentus.Structs;

namespace Concentus.Oggfile
{
    public class OpusOggReadStream
    {
        // 120 ms at 48 kHz: the longest Opus frame.
        private const int MaxFrameSize = 5760;

        private readonly OpusDecoder _decoder;
        private readonly Stream _input;
        private readonly Queue<byte[]> _packets = new Queue<byte[]>();
        private readonly MemoryStream _packet = new MemoryStream();
        private bool _ended;

        public OpusOggReadStream(OpusDecoder decoder, Stream oggFileInput)
        {
            _decoder = decoder;
            _input = oggFileInput;
        }

        public bool HasNextPacket
        {
            get
            {
                while (_packets.Count == 0 && !_ended)
                    ReadPage();
                return _packets.Count > 0;
            }
        }

        /// <summary>The 16-bit samples of the next Opus packet (channels interleaved), or null at the end.</summary>
        public short[] DecodeNextPacket()
        {
            if (!HasNextPacket) return null;
            byte[] packet = _packets.Dequeue();
            var pcm = new short[MaxFrameSize * _decoder.NumChannels];
            int samples = _decoder.Decode(packet, 0, packet.Length, pcm, 0, MaxFrameSize, false);
            System.Array.Resize(ref pcm, samples * _decoder.NumChannels);
            return pcm;
        }

        private void ReadPage()
        {
            // Page header: "OggS", version, flags, granule position, serial, page number, CRC,
            // then the number of segments and the segment table (lacing values).
            byte[] header = Read(27);
            if (header == null || Encoding.ASCII.GetString(header, 0, 4) != "OggS")
            {
                _ended = true;
                return;
            }
            bool continued = (header[5] & 1) != 0;
            byte[] lacing = Read(header[26]);
            int bodyLength = 0;
            foreach (byte size in lacing ?? new byte[0]) bodyLength += size;
            byte[] body = lacing == null ? null : Read(bodyLength);
            if (body == null)
            {
                _ended = true;
                return;
            }
            if (!continued) _packet.SetLength(0);

            // A lacing value below 255 ends a packet; a packet whose last value is 255 goes on
            // in the next page.
            int offset = 0;
            foreach (byte size in lacing)
            {
                _packet.Write(body, offset, size);
                offset += size;
                if (size < 255) EndPacket();
            }
        }

        private void EndPacket()
        {
            byte[] packet = _packet.ToArray();
            _packet.SetLength(0);
            if (packet.Length > 0 && !StartsWith(packet, "OpusHead") && !StartsWith(packet, "OpusTags"))
                _packets.Enqueue(packet);
        }

        private static bool StartsWith(byte[] packet, string magic)
        {
            return packet.Length >= magic.Length && Encoding.ASCII.GetString(packet, 0, magic.Length) == magic;
        }

        private byte[] Read(int count)
        {
            var buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = _input.Read(buffer, read, count - read);
                if (n == 0) return null;
                read += n;
            }
            return buffer;
        }
    }
}
