using System;

namespace SCLR.Reader.Domain
{
    /// <summary>
    /// One line of a combat log.
    /// </summary>
    public class LogEntry
    {
        public DateTime Timestamp { get; set; }
        public Actor Source { get; set; } = new Actor();
        public Actor Target { get; set; } = new Actor();
        public NamedItem Ability { get; set; } = new NamedItem();
        public NamedItem Event { get; set; } = new NamedItem();
        public NamedItem Effect { get; set; } = new NamedItem();
        public Result Result { get; set; } = new Result();
        public int ThreatGain { get; set; }
    }

    /// <summary>
    /// The source or target of a log line; empty when the line names none.
    /// </summary>
    public class Actor
    {
        public string DisplayName { get; set; } = "";
        public bool IsPlayer { get; set; }
    }

    /// <summary>
    /// An ability, event or effect: its name and its game number.
    /// </summary>
    public class NamedItem
    {
        public string DisplayName { get; set; } = "";
        public long Number { get; set; }
    }

    /// <summary>
    /// The round-bracket part of a log line.
    /// </summary>
    public class Result
    {
        public string DisplayName { get; set; } = "";
        public int Amount { get; set; }
        public bool IsCritical { get; set; }
        public string Mitigation { get; set; } = "";
    }
}
