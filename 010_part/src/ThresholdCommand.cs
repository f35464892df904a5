/*
 * Turns a numeric string into command 7 with one flag byte.
 */
using System;

class ThresholdCommand
{
    public byte[] ToBytes(string value)
    {
        TWRS970 holder = new TWRS970();
        byte[] result;
        bool success = false;
        try
        {
            byte[] data = new byte[1];
            // The string is parsed with the invariant culture, so decimals need a dot. A value of
            // 3 or more, such as "3.0", sends 1, while "2.9" sends 0. Text float.Parse rejects
            // throws, and the finally block disposes the holder.
            if (float.Parse(value, System.Globalization.CultureInfo.InvariantCulture) >= 3f)
            {
                data[0] = 1;
            }
            result = holder.FormatSend((byte) 7, data, 1);
            success = true;
        }
        finally
        {
            if (!success && (holder != null))
                holder.Dispose();
        }
        holder.Dispose();
        return result;
    }
}
