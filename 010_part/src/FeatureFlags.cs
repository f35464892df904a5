/// <summary>
/// One switch per keypad key, where true means enabled; WriteSettingsCommand sends each false field
/// as a set bit in payload bytes 0 and 1.
/// </summary>
class FeatureFlags
{
    public bool Key1;
    public bool Key2;
    public bool Key3;
    public bool Key4;
    public bool Key5;
    public bool Key6;
    public bool Key7;
    public bool Key8;
    public bool Key9;
    public bool Key0;
    public bool Sym;
    public bool Alert;
    public bool SoftLeft;
    public bool SoftMid;
    public bool SoftRight;
    public bool Scan;
    public bool Link;
}
