using System;
using System.Text;
using System.Windows.Forms;

namespace Aurora_Manager_TL
{
    public delegate void DelegateInt(int value);
    public delegate void DelegateVoid();
    public delegate void DelegateAnalyzeMsg(byte[] message);

    /// <summary>
    /// One request: the command's name in the dictionary, its 10-byte frame and what else the
    /// sender needs to know.
    /// </summary>
    public struct txMessageStruct
    {
        public byte[] message;
        public string command;
        public object extraInfo;
    }

    public partial class frmMain : Form
    {
        /// <summary>
        /// How long a request waits for its reply, in ms.
        /// </summary>
        private const int RX_TIMEOUT = 1000;

        private Dictonary.MyDictonary myDictonary = new Dictonary.MyDictonary();

        /// <summary>
        /// Fills slot index of myMessage with a copy of the command's frame, addressed to the
        /// selected inverter. The caller then writes the payload into bytes 2 to 7.
        /// </summary>
        private void NewMessageQueue(string command, int index)
        {
            myMessage[index].command = command;
            myMessage[index].message = (byte[])myDictonary.AuroraCommands[command].Clone();
            myMessage[index].extraInfo = null;
            myMessage[index].message[0] = myInverters[thisIndex].Address;
        }

        /// <summary>
        /// Sends one request and waits until Interprete has handled its reply or the time is up;
        /// flagRx tells which. Runs on a worker thread, never on the UI thread.
        /// </summary>
        private void SendCommand(txMessageStruct msg)
        {
            flagRx = false;
            currentCommand = msg;
            cAddress = msg.message[0];
            byte crcl, crch;
            RenviLin.Crc.Crc16Static.CalcCrc16(msg.message, 8, out crcl, out crch);
            msg.message[8] = crcl;
            msg.message[9] = crch;

            StringBuilder tb = new StringBuilder();
            for (int i = 0; i < TX_LEN; i++)
                tb.Append(msg.message[i].ToString() + " ");
            this.BeginInvoke((DelegateVoid)delegate() { AddDebug("TX: " + tb.ToString()); });

            myEvent.Reset();
            try
            {
                serialPort1.Write(msg.message, 0, TX_LEN);
            }
            catch (InvalidOperationException)
            {
                // The port is closed: no reply.
                return;
            }
            myEvent.WaitOne(RX_TIMEOUT);
        }

        /// <summary>
        /// The worker thread of every Read and Write: sends myMessage[0 .. totCommands - 1] one at a
        /// time, between SetTxWait and SetTxResult on the UI thread.
        /// </summary>
        private void TxMyMessage()
        {
            txMessageStruct[] messages = myMessage;
            int total = totCommands;
            this.Invoke((DelegateVoid)delegate() { SetTxWait(); });
            myErrors.Clear();
            for (int k = 0; k < total; k++)
                SendCommand(messages[k]);
            this.Invoke((DelegateVoid)delegate() { SetTxResult(); });
        }
    }
}
