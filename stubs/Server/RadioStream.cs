// Stand-in for the radio's live stream at https://stream.example:8026/stream: an endless WAV of a soft tone,
// made as it is sent and paced at its play rate, as a radio server sends its programme to each listener.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Hosting;

namespace Stubs.Server
{
    static class RadioStream
    {
        internal const int Rate = 8000;

        public static void Map(RouteGroupBuilder stream)
        {
            stream.MapGet("/stream", async (HttpContext context, IHostApplicationLifetime lifetime) =>
            {
                // The listener hanging up or the server stopping ends the programme for this listener.
                using var end = CancellationTokenSource.CreateLinkedTokenSource(context.RequestAborted, lifetime.ApplicationStopping);
                context.Response.ContentType = "audio/wav";
                var clock = Stopwatch.StartNew();
                long sent = 0;
                try
                {
                    await context.Response.Body.WriteAsync(Header(int.MaxValue - 36), end.Token);
                    while (true)
                    {
                        // Eight seconds (128 KB) ahead of the clock, as a radio server's burst on connect: the
                        // player probes about 100 KB before it starts playing.
                        while (sent < (clock.ElapsedMilliseconds + 8000) * Rate / 1000)
                        {
                            await context.Response.Body.WriteAsync(Samples(sent, Rate / 4), end.Token);
                            sent += Rate / 4;
                        }
                        await Task.Delay(100, end.Token);
                    }
                }
                catch (Exception e) when (e is OperationCanceledException || e is IOException)
                {
                }
            });
        }

        /// <summary>
        /// 16-bit mono PCM; a live stream gives the largest size, having no end to announce.
        /// </summary>
        internal static byte[] Header(int dataBytes)
        {
            var header = new MemoryStream();
            var w = new BinaryWriter(header, Encoding.ASCII);
            w.Write("RIFF".ToCharArray());
            w.Write(36 + dataBytes);
            w.Write("WAVEfmt ".ToCharArray());
            w.Write(16);
            w.Write((short)1);
            w.Write((short)1);
            w.Write(Rate);
            w.Write(Rate * 2);
            w.Write((short)2);
            w.Write((short)16);
            w.Write("data".ToCharArray());
            w.Write(dataBytes);
            return header.ToArray();
        }

        /// <summary>
        /// A quiet 440 Hz tone from sample number first on.
        /// </summary>
        internal static byte[] Samples(long first, int count)
        {
            var bytes = new byte[count * 2];
            for (var i = 0; i < count; i++)
            {
                var value = (short)(3000 * Math.Sin(2 * Math.PI * 440 * (first + i) / Rate));
                bytes[2 * i] = (byte)value;
                bytes[2 * i + 1] = (byte)(value >> 8);
            }
            return bytes;
        }
    }
}
