// Stand-in for the ObneTro acquisition application, a Windows COM server that does not run on
// Linux. Channel N acquires column N of standard input, one line per sample time.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ObneTro
{
    public class AppClass : App
    {
        private readonly List<Channel> channels = new List<Channel>();

        public event IAppEvents_OnGetDataEventHandler OnGetData;

        public IChannel GetChannel(int Index)
        {
            while (channels.Count <= Index) channels.Add(new Channel());
            return channels[Index];
        }

        // Reads standard input to its end and reports new data after each line.
        public void Start()
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string[] values = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                for (int n = 0; n < values.Length && n < channels.Count; n++)
                {
                    if (channels[n].Used) channels[n].Samples.Add(double.Parse(values[n], CultureInfo.InvariantCulture));
                }
                OnGetData?.Invoke();
            }
        }
    }

    internal class Channel : IChannel
    {
        public readonly List<double> Samples = new List<double>();

        public bool Used { get; set; }

        public IChannelConnection CreateConnection()
        {
            return new Connection(Samples);
        }
    }

    internal class Connection : IChannelConnection
    {
        private readonly List<double> samples;
        // index of the first sample not yet read; -1 until Start
        private int position = -1;

        public Connection(List<double> samples)
        {
            this.samples = samples;
        }

        public ConnTypes AType { get; set; }

        public int BlockSize { get; set; }

        public int NumBlocks
        {
            get { return position < 0 ? 0 : (samples.Count - position) / BlockSize; }
        }

        public void Start()
        {
            position = samples.Count;
        }

        public object GetDataBlocks(int NumBlocks)
        {
            double[] data = samples.GetRange(position, NumBlocks * BlockSize).ToArray();
            position += data.Length;
            return data;
        }
    }
}
