// Stand-in for the Photon client (namespace ExitGames.Client.Photon) and the game server behind it,
// which no registry serves and which are not rebuilt: the peer writes each operation to the log and
// keeps it, so that a caller can read what went out. Nothing answers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ExitGames.Client.Photon
{
    public class PhotonPeer
    {
        /// <summary>
        /// Each operation given to OpCustom: its code and its parameters.
        /// </summary>
        public readonly List<KeyValuePair<byte, Dictionary<byte, object>>> SentOperations = new List<KeyValuePair<byte, Dictionary<byte, object>>>();

        public bool OpCustom(byte customOpCode, Dictionary<byte, object> customOpParameters, bool sendReliable)
        {
            Console.WriteLine("PhotonPeer.OpCustom " + customOpCode + (sendReliable ? " reliable " : " unreliable ")
                + "{" + string.Join(", ", customOpParameters.Select(item => item.Key + "=" + item.Value)) + "}");
            SentOperations.Add(new KeyValuePair<byte, Dictionary<byte, object>>(customOpCode, customOpParameters));
            return true;
        }
    }
}
