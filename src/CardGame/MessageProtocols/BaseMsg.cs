using System.Collections.Generic;

namespace CardGame.MessageProtocols
{
    /// <summary>
    /// Base of the messages: the user name and the secret key that each one carries. The key
    /// travels under byte 200 in every message.
    /// </summary>
    public class BaseMsg
    {
        private const byte SECRETE_KEY = 200;

        public string userName = string.Empty;
        public string secretKey = string.Empty;

        public BaseMsg()
        {
        }

        public BaseMsg(string secretKey)
        {
            this.secretKey = secretKey;
        }

        public BaseMsg(IDictionary<byte, object> dict)
        {
            if (dict.ContainsKey(SECRETE_KEY))
            {
                this.secretKey = (string)dict[SECRETE_KEY];
            }
        }

        public virtual void Clear()
        {
            userName = string.Empty;
            secretKey = string.Empty;
        }
    }
}
