using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine stand-in and the game keep static state, as Unity does: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    // Collects what Debug sends, and starts each test with an empty scene.
    public abstract class EngineTest : System.IDisposable
    {
        /// <summary>
        /// Entries read "type: message", so tests match failures by the "Error" or "Exception"
        /// prefix.
        /// </summary>
        protected readonly List<string> logs = new List<string>();

        protected EngineTest()
        {
            PlayerLoop.Reset();
            Application.logMessageReceived = (message, stack, type) => logs.Add(type + ": " + message);
        }

        public virtual void Dispose()
        {
            // Detached so later tests never add to this list.
            Application.logMessageReceived = null;
            PlayerLoop.Reset();
        }
    }
}
