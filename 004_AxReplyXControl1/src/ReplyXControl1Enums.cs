namespace ReplyXControl1
{
    // Enumerations of the ReplyX control's type library. Their values are not in this code and no
    // code here names one, so the types are declared without members.
    public enum TxrstReplyModel
    {
    }

    public enum TxrstKeypadPowerLevel
    {
    }

    public enum TxrstKeypadConfigurationMode
    {
    }
}
