/// <summary>
/// Feature switches for WriteSettingsCommand. Each false value sets a bit in the message.
/// </summary>
class FeatureFlags
{
    public bool Option1;
    public bool Option2;
    public bool Option3;
    public bool Option4;
    public bool Option5;
    public bool Option6;
    public bool Option7;
    public bool Option8;
    public bool Option9;
    public bool Option10;
    public bool Option11;
    public bool Option12;
    public bool Option13;
    public bool Option14;
    public bool Option15;
    public bool Option16;
    public bool Option17;
}
