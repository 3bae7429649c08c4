/*
 * Prints the newest acquired samples from two channel connections, one line per sample,
 * alternating channel 0 and channel 1 at each index. Main creates a Program, calls Test and then
 * loops forever so the process keeps running.
 */
using System;

using ObneTro;

namespace CSharpExample
{
    internal partial class Program
    {
        public IChannelConnection[] IConn = new IChannelConnection[2];
        public IChannel Ch0, Ch1;

        public Program()
        {
        }

        // function called each time a new block was acquired
        private void ZalrarioApp_OnGetData()
        {
            int BlockIndex, NewBlockIndex, MaxBlockIndex;
            long i, ch;
            dynamic[] Block = new dynamic[2];

            // Starts above any expected count so the loop keeps the smaller NumBlocks of the two
            // connections, and both channels are then read to the same depth.
            MaxBlockIndex = 9999;

            //First search for smallest NumBlocks afterwards use GetDataBlocks
            for (ch = 0; ch < 2; ch++)
            {
                BlockIndex = IConn[ch].NumBlocks;
                if (BlockIndex < MaxBlockIndex)
                {
                    MaxBlockIndex = BlockIndex;
                }
            }

            if (MaxBlockIndex < 1) return;

            Block[0] = IConn[0].GetDataBlocks(MaxBlockIndex);
            Block[1] = IConn[1].GetDataBlocks(MaxBlockIndex);


            // With 3 blocks and a BlockSize of 100, samples 200 to 299 are printed, which is the
            // last block. Channel 0's BlockSize sets this range for both channels.
            if (MaxBlockIndex > 1)
            {
                BlockIndex = (MaxBlockIndex - 1) * IConn[0].BlockSize;
            }
            else BlockIndex = 0;
            NewBlockIndex = (MaxBlockIndex) * IConn[0].BlockSize;


            for (i = BlockIndex; i < NewBlockIndex; i++)
            {
                for (ch = 0; ch < 2; ch++)
                {
                    Console.WriteLine(Block[ch][i]);
                }
            }
        }

        public static void Main(string[] args)
        {
            Program program = new Program();
            program.Test();
            while (true)
            {

            };
        }
    }
}
