using System;

class TextCommand
{
    public string Text;

    /// <summary>
    /// Sends each char's low byte, so non-ASCII characters are truncated. Empty text returns null
    /// instead of a message.
    /// </summary>
    public byte[] ToBytes()
    {
        ResourceHolder holder = null;
        if (this.Text.Length < 1)
        {
            return null;
        }
        byte[] messageData = new byte[this.Text.Length];
        for (int i = 0; i < this.Text.Length; i++)
        {
            messageData[i] = (byte) this.Text[i];
        }
        bool success = false;
        byte[] messageBytes;
        try
        {
            holder = new ResourceHolder();
            messageBytes = holder.BuildMessage((byte)4, messageData, this.Text.Length);
            success = true;
        }
        finally
        {
            if (!success && (holder != null))
                ((IDisposable)holder).Dispose();
        }
        ((IDisposable)holder).Dispose();
        return messageBytes;
    }
}
