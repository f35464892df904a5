using System;

class ThresholdCommand
{
    /// <summary>
    /// Command 0x07. It sends 1 when the invariant-culture number is at least 3 and 0 otherwise.
    /// Text that is not a number throws from float.Parse.
    /// </summary>
    public byte[] ToBytes(string value)
    {
        ResourceHolder holder = null;
        byte[] result;
        ResourceHolder created = new ResourceHolder();
        bool success = false;
        try
        {
            holder = created;
            byte[] data = new byte[1];
            if (float.Parse(value, System.Globalization.CultureInfo.InvariantCulture) >= 3f)
            {
                data[0] = 1;
            }
            result = holder.BuildMessage((byte) 7, data, 1);
            success = true;
        }
        finally
        {
            if (!success && (holder != null))
                ((IDisposable)holder).Dispose();
        }
        ((IDisposable)holder).Dispose();
        return result;
    }
}
