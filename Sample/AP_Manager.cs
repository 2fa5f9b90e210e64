using System;

namespace Sample
{
    // The APs the bar opens and closes, and the states their buttons show.
    public class AP_Manager
    {
        public enum AP
        {
            LIVE_AP,
            E_MAP_AP,
            PLAYBACK_AP,
            EVENT_MESSAGE_AP,
            SETUP_AP,
            CONNECTION_AP,
            AP_MAX_NUM
        }

        public enum ApButtonStaues
        {
            AP_CLOSED,
            AP_LOADING,
            AP_RUNNING
        }
    }
}
