// Protocol enums shared by every part of the control. The public enums of CYDANIAControl are cast
// straight to these, so each value matches its public counterpart.

enum TCommType { ctNone = 0, ctTCP = 1, ctUSB = 2, TCP_IP = ctTCP, USB = ctUSB }

enum TAddressMode { adAutoAssign = 0, amStatic = 1, PMB_ADDRESS_MODE_AUTOMATIC = adAutoAssign, PMB_ADDRESS_MODE_MANUAL = amStatic }

/// <summary>
/// The band to avoid, sent and read back as two channel pairs (see TMTC6 and TBaseToPC).
/// </summary>
enum TBand
{
    b74_76 = 0, b74_76cyan = 1, b74_76magenta = 2, b74_76red = 3,
    b74_76cyanmagenta = 4, b74_76cyanred = 5, b74_76magentared = 6, b74_76cyanmagentared = 7,
    PMB_BAND_NONE = b74_76, PMB_LOWER_BAND = b74_76cyan, PMB_UPPER_BAND = b74_76magenta, PMB_MIDDLE_BAND = b74_76red,
    PMB_LOWER_MIDDLE = b74_76cyanmagenta, PMB_NOT_LOWER_MIDDLE = b74_76cyanred, PMB_UPPER_MIDDLE = b74_76magentared
}

enum TBasePowerLevel { plHigh75mW = 2 }

enum TMenuAccess { maLimited = 1 }

enum TPingTimer { pt2Secs = 1, pt5Secs = 2, pt10Secs = 3 }

enum TOpMethod { omOnKeypress = 1, omOnAcknowledged = 2 }

enum TOnTimer { otThreeSeconds = 1, otFourSeconds = 2, otFiveSeconds = 3 }

enum TPowerTimer { pwTwenty = 1, pwThirty = 2, pwForty = 3 }

enum TTrainingMode { tmNormal = 0, tmOff = tmNormal, tmTerminate = 1, tmGoTraining = 2 }

enum TStartSymbol { ssPeriod = 0 }

enum TAnswerType { ftMomentToMoment = 8 }

enum TLineOnePrompt { }

/// <summary>
/// Indexes CYDANIAControl.responseType: base properties, saved base properties, acknowledge.
/// </summary>
enum TResponseType { rtBaseProperties = 0, rtSavedBaseProperties = 1, rtAcknowledge = 2 }

enum TSendResult { srSuccess, srTimeout, srError }
