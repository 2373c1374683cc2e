/*
 * Holds two flags, an integer delay and an output path; System is imported for the Serializable
 * attribute.
 */
using System;

namespace Models
{
    [Serializable]
    public class UIItem
    {
        public bool PreviewCkb { get; set; }
        public bool CloseCkb { get; set; }
        public int tkbDelayTime { get; set; }
        public string OutPath { get; set; }
    }
}
