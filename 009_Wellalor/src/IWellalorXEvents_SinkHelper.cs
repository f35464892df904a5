/*
 * Receives COM event calls for IWellalorXEvents and hands each one to a delegate stored in a
 * public field on the same object. Code that creates the sink fills whichever m_*Delegate fields
 * it needs. Each interface method then checks its own field and either invokes it with the
 * arguments unchanged or does nothing when the field is null. The public fields are the only
 * state, and no method reads another method's field.
 */
#pragma warning disable 1591

namespace Wellalor
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event sink for IWellalorXEvents. With ClassInterfaceType.None, COM callers see only the
    /// IWellalorXEvents methods, and each call is forwarded to the matching m_*Delegate field when
    /// that field is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IWellalorXEvents_SinkHelper : IWellalorXEvents
    {
        /// <summary>
        /// Starts at zero, and no method here reads or changes it; it is public so code outside the
        /// class can store and read it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each delegate field pairs by name with exactly one interface method below. Assigning a
        /// combined delegate makes that method call every handler in the list in order, and leaving
        /// the field null drops that event.
        /// </summary>
        public IWellalorXEvents_OnDebugEventHandler m_OnDebugDelegate;
        public IWellalorXEvents_OnErrorEventHandler m_OnErrorDelegate;
        public IWellalorXEvents_OnKeypadDataReceivedEventHandler m_OnKeypadDataReceivedDelegate;
        public IWellalorXEvents_OnKeypadAlertEventHandler m_OnKeypadAlertDelegate;
        public IWellalorXEvents_OnKeypadPingEventHandler m_OnKeypadPingDelegate;
        public IWellalorXEvents_OnDuplicateIDEventHandler m_OnDuplicateIDDelegate;
        public IWellalorXEvents_OnKeypadLoginEventHandler m_OnKeypadLoginDelegate;
        public IWellalorXEvents_OnMessageAckEventHandler m_OnMessageAckDelegate;
        public IWellalorXEvents_OnKeypadMsgTimeoutEventHandler m_OnKeypadMsgTimeoutDelegate;
        public IWellalorXEvents_OnKeypadNotAuthorizedEventHandler m_OnKeypadNotAuthorizedDelegate;
        public IWellalorXEvents_OnNewKeypadEventHandler m_OnNewKeypadDelegate;
        public IWellalorXEvents_OnMessageFromKeypadEventHandler m_OnMessageFromKeypadDelegate;
        public IWellalorXEvents_OnMicLoginEventHandler m_OnMicLoginDelegate;
        public IWellalorXEvents_OnMicQueueEventHandler m_OnMicQueueDelegate;
        public IWellalorXEvents_OnMicTimeoutEventHandler m_OnMicTimeoutDelegate;
        public IWellalorXEvents_OnShareholderVoteEventHandler m_OnShareholderVoteDelegate;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. The explicit assignments give
        /// the same values the fields would have by default, so every event is ignored until its
        /// field is set.
        /// </summary>
        internal IWellalorXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDebugDelegate = null;
            this.m_OnErrorDelegate = null;
            this.m_OnKeypadDataReceivedDelegate = null;
            this.m_OnKeypadAlertDelegate = null;
            this.m_OnKeypadPingDelegate = null;
            this.m_OnDuplicateIDDelegate = null;
            this.m_OnKeypadLoginDelegate = null;
            this.m_OnMessageAckDelegate = null;
            this.m_OnKeypadMsgTimeoutDelegate = null;
            this.m_OnKeypadNotAuthorizedDelegate = null;
            this.m_OnNewKeypadDelegate = null;
            this.m_OnMessageFromKeypadDelegate = null;
            this.m_OnMicLoginDelegate = null;
            this.m_OnMicQueueDelegate = null;
            this.m_OnMicTimeoutDelegate = null;
            this.m_OnShareholderVoteDelegate = null;
        }

        /// <summary>
        /// The handler runs synchronously on the thread that delivered the call. An exception the
        /// handler throws travels back out through this method to whoever called it.
        /// </summary>
        public void OnDebug(string Message)
        {
            if (this.m_OnDebugDelegate != null)
            {
                this.m_OnDebugDelegate(Message);
                return;
            }
        }

        public void OnError(string Message)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(Message);
                return;
            }
        }

        /// <summary>
        /// All seven arguments are passed through in their original order with no checks, so a null
        /// string or any Seq or SigStrength value reaches the handler as is.
        /// </summary>
        public void OnKeypadDataReceived(string KeypadID, int Seq, string Voter, TBatteryLevel BatteryLevel, int SigStrength, string Data, string Alert)
        {
            if (this.m_OnKeypadDataReceivedDelegate != null)
            {
                this.m_OnKeypadDataReceivedDelegate(KeypadID, Seq, Voter, BatteryLevel, SigStrength, Data, Alert);
                return;
            }
        }

        public void OnKeypadAlert(string KeypadID)
        {
            if (this.m_OnKeypadAlertDelegate != null)
            {
                this.m_OnKeypadAlertDelegate(KeypadID);
                return;
            }
        }

        public void OnKeypadPing(string KeypadID, string Voter)
        {
            if (this.m_OnKeypadPingDelegate != null)
            {
                this.m_OnKeypadPingDelegate(KeypadID, Voter);
                return;
            }
        }

        /// <summary>
        /// Both IDs go to the handler in the order they arrived; nothing here compares, sorts or
        /// deduplicates them.
        /// </summary>
        public void OnDuplicateID(string KeypadID1, string KeypadID2)
        {
            if (this.m_OnDuplicateIDDelegate != null)
            {
                this.m_OnDuplicateIDDelegate(KeypadID1, KeypadID2);
                return;
            }
        }

        public void OnKeypadLogin(string KeypadID, string Voter, string FullName)
        {
            if (this.m_OnKeypadLoginDelegate != null)
            {
                this.m_OnKeypadLoginDelegate(KeypadID, Voter, FullName);
                return;
            }
        }

        public void OnMessageAck(string MsgID)
        {
            if (this.m_OnMessageAckDelegate != null)
            {
                this.m_OnMessageAckDelegate(MsgID);
                return;
            }
        }

        public void OnKeypadMsgTimeout(string KeypadID)
        {
            if (this.m_OnKeypadMsgTimeoutDelegate != null)
            {
                this.m_OnKeypadMsgTimeoutDelegate(KeypadID);
                return;
            }
        }

        public void OnKeypadNotAuthorized(string KeypadID)
        {
            if (this.m_OnKeypadNotAuthorizedDelegate != null)
            {
                this.m_OnKeypadNotAuthorizedDelegate(KeypadID);
                return;
            }
        }

        /// <summary>
        /// Only the ID is forwarded; this method keeps no record of keypads, so the same ID can
        /// arrive any number of times.
        /// </summary>
        public void OnNewKeypad(string KeypadID)
        {
            if (this.m_OnNewKeypadDelegate != null)
            {
                this.m_OnNewKeypadDelegate(KeypadID);
                return;
            }
        }

        public void OnMessageFromKeypad(string KeypadID, string Msg)
        {
            if (this.m_OnMessageFromKeypadDelegate != null)
            {
                this.m_OnMessageFromKeypadDelegate(KeypadID, Msg);
                return;
            }
        }

        /// <summary>
        /// Priority is passed through without being checked or ranked; any ordering by priority is
        /// left to the handler.
        /// </summary>
        public void OnMicLogin(string MicID, string VoterID, int Priority)
        {
            if (this.m_OnMicLoginDelegate != null)
            {
                this.m_OnMicLoginDelegate(MicID, VoterID, Priority);
                return;
            }
        }

        /// <summary>
        /// MotionAction is forwarded exactly as the caller gave it; nothing here inspects its
        /// value.
        /// </summary>
        public void OnMicQueue(string MicID, string VoterID, string MicMsg, TMotionAction MotionAction)
        {
            if (this.m_OnMicQueueDelegate != null)
            {
                this.m_OnMicQueueDelegate(MicID, VoterID, MicMsg, MotionAction);
                return;
            }
        }

        /// <summary>
        /// TimeoutReason is forwarded as the TMotionAction-style enum value the caller supplied,
        /// with no mapping or filtering by reason.
        /// </summary>
        public void OnMicTimeout(string MicID, string VoterID, TMicResult TimeoutReason)
        {
            if (this.m_OnMicTimeoutDelegate != null)
            {
                this.m_OnMicTimeoutDelegate(MicID, VoterID, TimeoutReason);
                return;
            }
        }

        /// <summary>
        /// This event carries nine arguments, all forwarded in order. PassCount and FailCount are
        /// not summed or checked against each other, and InterceptorName may be null or empty when
        /// it reaches the handler.
        /// </summary>
        public void OnShareholderVote(string KeypadID, int Seq, string Voter, TBatteryLevel BatteryLevel, int SigStrength, string InterceptorName, int PassCount, int FailCount, string Alert)
        {
            if (this.m_OnShareholderVoteDelegate != null)
            {
                this.m_OnShareholderVoteDelegate(KeypadID, Seq, Voter, BatteryLevel, SigStrength, InterceptorName, PassCount, FailCount, Alert);
                return;
            }
        }
    }
}

#pragma warning restore 1591
