/*
 * Feeds whitespace-separated columns to Program.Test through standard input and checks the printed
 * text: one value per line, channel 0 then channel 1 for each sample, and only samples that fall
 * in complete 1024-sample blocks on both channels.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

using Xunit;

namespace CSharpExample.Tests
{
    public class ProgramTests
    {
        // Pipes the lines into the application as Main starts it, and returns what is printed.
        private static string Run(string[] lines)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(string.Join("\n", lines)));
            Console.SetOut(output);
            new Program().Test();
            return output.ToString();
        }

        private static string Interleaved(int count, Func<int, int> channel0, Func<int, int> channel1)
        {
            StringBuilder expected = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                expected.AppendLine(channel0(i).ToString()).AppendLine(channel1(i).ToString());
            }
            return expected.ToString();
        }

        [Fact]
        public void PrintsEachCompleteBlockOfBothChannels()
        {
            // 2148 lines give each channel two full blocks plus 100 samples that are expected to
            // stay unprinted.
            string[] lines = Enumerable.Range(0, 2 * 1024 + 100).Select(i => i + " " + (5000 + i)).ToArray();

            Assert.Equal(Interleaved(2048, i => i, i => 5000 + i), Run(lines));
        }

        [Fact]
        public void WaitsForTheLaggingChannelsBlock()
        {
            string[] lines = Enumerable.Range(0, 1034).Select(i => i < 10 ? i.ToString() : i + " " + -i).ToArray();

            Assert.Equal(Interleaved(1024, i => i, i => -(i + 10)), Run(lines));
        }
    }
}
