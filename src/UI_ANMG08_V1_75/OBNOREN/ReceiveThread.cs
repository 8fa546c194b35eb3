/*
 * Runs a loop on a worker thread that moves text from RxQueue into a buffer and splits it into
 * frames that start with '$' and end with '#'. It builds a Packet from each frame. Valid packets
 * other than touch and percent kinds are queued on Define.RpkQue for the UI side. The loop stops
 * when IsOn is set false.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PelneMex;

namespace OBNOREN
{
    class ReceiveThread
    {
        public bool IsOn { get; set; } = true;
        public Queue<string> RxQueue = new Queue<string>();
        private string m_sRData = "";

        public ReceiveThread()
        {

        }//end of CReceiveThread

        public void DoWork()
        {
            while (IsOn)
            {
                try
                {
                    // When nothing is waiting, sleeps 1 ms instead of spinning.
                    if (RxQueue.Count == 0) { Thread.Sleep(1); continue; }

                    // Appends one received chunk per pass, so a frame split across chunks stays
                    // buffered until its '#' arrives.
                    lock (RxQueue) m_sRData += RxQueue.Dequeue();

                    while (m_sRData.Length > 0)
                    {

                        // Drops any text before the first '$'. With no '$' at all, the buffer is
                        // left as is and the frame is cut from its start.
                        int sidx = m_sRData.IndexOf('$');
                        if (sidx > 0)
                        {
                            m_sRData = m_sRData.Substring(sidx);
                            sidx = 0;
                        }
                        int didx = m_sRData.IndexOf('#');
                        // Without a '#' the frame is incomplete, so the loop waits for more data.
                        if (didx == -1) break;

                        string rec = m_sRData.Substring(sidx, didx + 1);
                        // If several '$' come before the '#', only the text from the last one is
                        // kept. Example: "$AB$CD#" becomes "$CD#".
                        int index = rec.LastIndexOf('$');
                        if (index != 0) rec = rec.Substring(index);

                        //#C01 00BF 0A24A6 0A24B1 0A24AD 0A24AE 0A24BE 0A24B9 0A24B0 0A24B9 0A2633 0#
                        Packet packet = new Packet(rec);

                        // Relay status frames are not written to the debug log.
                        if(packet.Kind != PacketBase.Kinds.HwReadRelayStatus) SystemLog.DBGOUT("[RECV][" + rec + "]");

                        if (packet.IsPacket)
                        {
                            // Touch and percent frames are not queued for the UI.
                            if(packet.Kind != PacketBase.Kinds.RegMonTouch &&
                                packet.Kind != PacketBase.Kinds.RegMonPercent &&
                                packet.Kind != PacketBase.Kinds.RegMonPercentLg)
                            {
                                lock (Define.RpkQue) Define.RpkQue.Enqueue(packet);
                            }

                        }
                        else
                        {
                            SystemLog.ERROUT("[RECV][ERROR PACKET][" + rec + "]");
                        }
                        // Removes the handled frame, including its '#', so the next loop starts at
                        // the following data.
                        m_sRData = m_sRData.Substring(didx + 1);
                    }
                }
                catch(Exception ex)
                {
                    SystemLog.ERROUT("Error occured in ReceiveThread.cs > DoWork()");
                    SystemLog.ERROUT(ex.StackTrace);
                }
            }
        }//end of DoWork
    }//end of class CReceiveThread
}
