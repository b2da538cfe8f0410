using System.Collections.Generic;
using ExitGames.Client.Photon;

/// <summary>
/// The connection to the game server; requests go out through its PhotonPeer.
/// </summary>
public class SanGuoClient
{
    private static SanGuoClient m_ActiveInst = new SanGuoClient();

    public PhotonPeer m_Peer = new PhotonPeer();

    public static SanGuoClient GetActiveInst()
    {
        return m_ActiveInst;
    }

    public void Request(byte opCode, Dictionary<byte, object> parameters, bool sendReliable)
    {
        m_Peer.OpCustom(opCode, parameters, sendReliable);
    }
}
