using System;

namespace ZenriVan
{
    /// <summary>
    /// Thrown when a file opened as a checklist names another event, or is not a checklist of this
    /// format.
    /// </summary>
    internal class InvalidCheckListFileException : Exception
    {
        public InvalidCheckListFileException() { }
    }
}
