namespace CardGame.Enums
{
    /// <summary>
    /// Defines the byte codes that are used on Events, Operations and their
    /// Responses.
    /// </summary>
    public enum ParameterKey : byte
    {
         /// <summary>(255) Code for the id of a room.</summary>
        GameId = 255,

        /// <summary>(254) Code of the local player's number.</summary>
        ActorNr = 254,

        /// <summary>(253) Code for the player's number (who this is aimed at).</summary>
        TargetActorNr = 253,

        /// <summary>(252) Code for the current players in a room.</summary>
        Actors = 252,

        /// <summary>(251) Code for property set (Hashtable).</summary>
        Properties = 251,

        /// <summary>(250) Code for broadcast parameter.</summary>
        Broadcast = 250,

        /// <summary>(249) Code for property set(Hashtable).</summary>
        ActorProperties = 249,

        /// <summary>(248) Code for property set (Hashtable).</summary>
        GameProperties = 248,

        /// <summary>(247) Code for caching events while raising them</summary>
        Cache = 247,

        //(246) Code for group used within Op RaiseEvent.
        ReceiverGroup = 246,

        //(245) Code for datagram used within Op RaiseEvent and Ev RaiseEvent.
        Data = 245,

        //(244) Code used when sending some code-related parameter, like OpRaiseEvent's event-code.
        Code = 244,

        // added in place of ActorKey used for Rejoin
        Flush = 243,

        //(241) bool parameter of CreateGame Operation. If true, server cleans up roomcache of leaving players (their cached events get removed).
        DeleteCacheOnLeave = 241,

    }
}
