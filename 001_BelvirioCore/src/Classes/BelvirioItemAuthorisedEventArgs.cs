using System;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Sent to BelvirioItemAuthorisedEvent handlers, which decide whether access is allowed.
    /// </summary>
    public class BelvirioItemAuthorisedEventArgs : EventArgs
    {
        public bool IsMembersOnly { get; set; }
        public bool IsMembersAssignedOnly { get; set; }
    }
}
