/*
 * Each instance gets one random session Guid, returned unchanged on every call.
 */
using System;

namespace brasaren
{
    class GameService
    {
        private Guid sessionId = Guid.NewGuid();

        public Guid getSessionId()
        {
            return sessionId;
        }
    }
}
