namespace Cryptography
{
    /// <summary>
    /// Header encryption of the game-server connection: an RC4 keystream keyed by the session key,
    /// one state per direction, so each side's Encrypt runs in step with the other side's Decrypt.
    /// Applying the same keystream twice gives the data back.
    /// </summary>
    public class PacketCrypt
    {
        private readonly Rc4 m_encrypt;
        private readonly Rc4 m_decrypt;

        public PacketCrypt(byte[] sessionKey)
        {
            m_encrypt = new Rc4(sessionKey);
            m_decrypt = new Rc4(sessionKey);
        }

        public void Encrypt(byte[] data, int offset, int count)
        {
            m_encrypt.Process(data, offset, count);
        }

        public void Decrypt(byte[] data, int offset, int count)
        {
            m_decrypt.Process(data, offset, count);
        }

        private class Rc4
        {
            private readonly byte[] m_s = new byte[256];
            private int m_i;
            private int m_j;

            public Rc4(byte[] key)
            {
                if (key == null || key.Length == 0)
                    throw new System.ArgumentException("PacketCrypt needs a session key");
                for (int i = 0; i < 256; i++)
                    m_s[i] = (byte)i;
                for (int i = 0, j = 0; i < 256; i++)
                {
                    j = (j + m_s[i] + key[i % key.Length]) & 0xFF;
                    Swap(i, j);
                }
                // The first bytes of an RC4 stream leak the key; drop them.
                Process(new byte[1024], 0, 1024);
            }

            public void Process(byte[] data, int offset, int count)
            {
                for (int n = offset; n < offset + count; n++)
                {
                    m_i = (m_i + 1) & 0xFF;
                    m_j = (m_j + m_s[m_i]) & 0xFF;
                    Swap(m_i, m_j);
                    data[n] ^= m_s[(m_s[m_i] + m_s[m_j]) & 0xFF];
                }
            }

            private void Swap(int a, int b)
            {
                byte t = m_s[a];
                m_s[a] = m_s[b];
                m_s[b] = t;
            }
        }
    }
}
