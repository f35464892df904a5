using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;

namespace CYDANIA
{
    public partial class CYDANIAControl
    {
        /// <summary>
        /// Locks the keys named in Keys, or unlocks them when called from UnlockKeys. Keys is a
        /// comma-separated list of digits 0-9 and key names (Sym, Alert, SoftLeft, SoftMid,
        /// SoftRight, Scan, Link). The keys are kept in the question options, which are sent to the
        /// base at once and again with every BeginQuestion.
        /// </summary>
        public void LockKeys(string Keys)
        {
            FireDebug("LockKeys(" + Keys + ")");
            List<FieldInfo> keyFields = new List<FieldInfo>();
            foreach (string key in Keys.Split(','))
            {
                string name = key.Trim();
                FieldInfo keyField = typeof(TKeys).GetField(name.Length == 1 ? "Key" + name : name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (keyField == null)
                {
                    FireError("Invalid key " + name + ".  Valid keys are 0 - 9, Sym, Alert, SoftLeft, SoftMid, SoftRight, Scan and Link.");
                    return;
                }
                keyFields.Add(keyField);
            }
            // A key that is set is allowed, so locking clears it.
            foreach (FieldInfo keyField in keyFields)
            {
                keyField.SetValue(KeypadQuestionOptions.Keys, FromUnlock);
            }
            responseType[(int)TResponseType.rtAcknowledge] = false;
            byte[] sendBytes = KeypadQuestionOptions.GetSendBytes();
            if (sendToBase(sendBytes))
            {
                checkForResponse(TResponseType.rtAcknowledge);
            }
        }

        /// <summary>
        /// Sends the scanning range (command 16): one polling bit for each block of 100 keypad IDs
        /// that holds a listed keypad, so the base scans only those groups, with the keypad power,
        /// power-key and scrolling options. A keypad list change sends it only when the groups
        /// change; forceUpdate sends it anyway, for a new connection or changed options. It returns
        /// false when the base is not reached or does not acknowledge.
        /// </summary>
        private bool determineOptimalScanningRange(bool forceUpdate)
        {
            FireDebug("determineOptimalScanningRange(" + forceUpdate.ToString() + ")");
            if (noConnection())
            {
                return false;
            }
            byte pollingGroups = 0;
            for (int index = 1; index <= 500; index++)
            {
                if (IntKeypadList[index] != -1)
                {
                    pollingGroups |= (byte)(1 << ((index - 1) / 100));
                }
            }
            if (!forceUpdate && pollingGroups == KeypadSession.PollingGroups)
            {
                return true;
            }
            KeypadSession.PollingGroups = pollingGroups;
            KeypadSession.KeypadsOn = !keypadsPowerDown;
            KeypadSession.PowerKeyDisabled = powerKeyDisabled;
            KeypadSession.ScrollFaster = scrollFaster;
            responseType[(int)TResponseType.rtAcknowledge] = false;
            byte[] sendBytes = KeypadSession.GetSendBytes();
            if (!sendToBase(sendBytes))
            {
                return false;
            }
            return checkForResponse(TResponseType.rtAcknowledge) == TSendResult.srSuccess;
        }

        /// <summary>
        /// USB only: waits up to SendTimeOut ms for the base to raise CTS, its clear-to-send line
        /// (modem status bit 0x10).
        /// </summary>
        private unsafe bool checkCTS()
        {
            DateTime start = DateTime.Now;
            while (DateTime.Now.Subtract(start).TotalMilliseconds < SendTimeOut)
            {
                uint modemStatus = 0;
                if (Module1.FT_GetModemStatus(FTHandle, ref modemStatus) == 0u && (modemStatus & 0x10) == 0x10)
                {
                    return true;
                }
                Thread.Sleep(1);
            }
            FireError("Base not clear to send.");
            return false;
        }

        /// <summary>
        /// Timer callback, every 80 ms once Connect or SendMsgBySerial starts it. Bases from firmware
        /// 3.00 on take per-keypad messages of up to 140 characters: each queued message is cut into
        /// 19-character packets, as CustomMessage does, and sent with command 28 in batches of at
        /// most 10 packets. MessageCounter carries the message number, which changes with the text,
        /// so a keypad can tell a new message from a resend. Older bases take only messages of up to
        /// 12 characters (SendMsgBySerial refuses longer ones), which sendKeypadMessages sends with
        /// command 27 while such a base is connected, so this timer starts that one and stops.
        /// Retries and timeouts are the same for both senders (expireKeypadMessages). One tick
        /// runs at a time: a tick that finds another running returns at once.
        /// </summary>
        private void sendKeypadLongMessages(object sender)
        {
            runAlone(KeypadMsgs, () => sendLongMessageBatch());
        }

        private void sendLongMessageBatch()
        {
            if (noConnection() || WaitingForAcknowledge)
            {
                return;
            }
            SendLongDataTimer.Change(-1, -1);
            if (double.Parse(baseVersion, CultureInfo.InvariantCulture) < 3d)
            {
                SendDataTimer.Change(0, 50);
                return;
            }
            expireKeypadMessages();

            TMTC28 messages = new TMTC28();
            for (int index = 0; index < 500; index++)
            {
                TMessageRecord record = KeypadMsgs[index];
                int packets = (record.KeypadMsg.Length + 18) / 19;
                if (packets < 1 || record.TimeSent > InitTime)
                {
                    continue;
                }
                // A message goes out whole; one that no longer fits waits for the next tick.
                if (messages.KeypadMessages.Count + packets > 10)
                {
                    break;
                }
                for (int packet = 0; packet < packets; packet++)
                {
                    TLongMessages message = new TLongMessages();
                    message.KeypadGroup = (byte)(index / 100);
                    message.KeypadAddress = (byte)(index % 100 + 1);
                    message.MessageCounter = record.MsgNumber;
                    message.PacketNumber = (byte)packet;
                    message.MorePackets = packet < packets - 1;
                    message.Message = record.KeypadMsg.Substring(packet * 19, Math.Min(19, record.KeypadMsg.Length - packet * 19));
                    messages.KeypadMessages.Add(message);
                }
                record.TimeSent = DateTime.Now;
            }

            numberOfMessages = messages.KeypadMessages.Count;
            if (numberOfMessages > 0)
            {
                responseType[(int)TResponseType.rtAcknowledge] = false;
                byte[] sendBytes = messages.GetSendBytes(numberOfMessages, 0);
                if (sendToBase(sendBytes) && checkForResponse(TResponseType.rtAcknowledge) == TSendResult.srSuccess)
                {
                    // The base accepts only the first acceptedMsgs packets. A message with a packet
                    // past them is queued again for the next tick.
                    for (int index = BaseToPC.BaseAcknowledge.acceptedMsgs; index < numberOfMessages; index++)
                    {
                        TLongMessages message = messages.KeypadMessages[index];
                        KeypadMsgs[message.KeypadGroup * 100 + message.KeypadAddress - 1].TimeSent = InitTime;
                    }
                }
            }
            SendLongDataTimer.Change(80, 80);
        }
    }
}
