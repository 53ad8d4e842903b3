/*
 * Reads a combat log line by line and builds a LogEntry for each line that LineRegex matches and
 * whose time parses; other lines are dropped without error. The main match splits a line into
 * time, source, target, ability, the event/effect field and the round-bracket result, plus an
 * optional threat number in angle brackets. The helpers then strip the brace numbers off names,
 * keep the numbers of abilities, events and effects, and mark @-prefixed actors as players. They
 * also pull the amount, critical star, type and mitigation out of the result text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using SCLR.Reader.Domain;

namespace SCLR.Reader
{
    /// <summary>
    /// Turns the lines of a combat log into log entries; lines of another shape are skipped.
    /// </summary>
    public class Parser
    {
        private static readonly Regex LineRegex = new Regex(
            @"^\[(?<time>[^\]]*)\] \[(?<source>[^\]]*)\] \[(?<target>[^\]]*)\] \[(?<ability>[^\]]*)\] \[(?<effect>[^\]]*)\] \((?<result>.*)\)(?: <(?<threat>-?\d+)>)?\s*$");
        private static readonly Regex NumberedNameRegex = new Regex(@"^(?<name>.*?)\s*\{(?<number>\d+)\}$");
        /// <summary>
        /// Keeps only the name before an actor's brace number and drops any colon and digits after
        /// it.
        /// </summary>
        private static readonly Regex NpcRegex = new Regex(@"^(?<name>.*?)\s*\{\d+\}(?::\d+)?$");
        /// <summary>
        /// The lazy event group ends at the first brace number that is followed by a colon; the
        /// rest becomes the effect.
        /// </summary>
        private static readonly Regex EventEffectRegex = new Regex(@"^(?<event>.*?\{\d+\}):\s*(?<effect>.*)$");
        /// <summary>
        /// For "1234* energy {1} -shield {2} (56 absorbed {3})" this gives amount 1234, critical,
        /// type "energy" and mitigation "shield"; the trailing round part is matched but not kept.
        /// </summary>
        private static readonly Regex ResultRegex = new Regex(
            @"^(?<amount>\d+)?(?<critical>\*)?(?:\s+(?<type>[^\s\-(][^{(]*?)\s*\{\d+\})?(?:\s+-(?<mitigation>[^{(]*?)\s*(?:\{\d+\})?)?(?:\s*\(.*\))?\s*$");

        public IList<LogEntry> Parse(TextReader reader)
        {
            List<LogEntry> entries = new List<LogEntry>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                LogEntry entry = ParseLine(line);
                if (entry != null)
                {
                    entries.Add(entry);
                }
            }
            return entries;
        }

        private static LogEntry ParseLine(string line)
        {
            Match match = LineRegex.Match(line);
            DateTime timestamp;
            // Only this one invariant-culture time layout is accepted; a line with any other
            // layout is skipped like a malformed one.
            if (!match.Success || !DateTime.TryParseExact(match.Groups["time"].Value, "MM/dd/yyyy HH:mm:ss",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out timestamp))
            {
                return null;
            }

            LogEntry entry = new LogEntry();
            entry.Timestamp = timestamp;
            entry.Source = ParseActor(match.Groups["source"].Value);
            entry.Target = ParseActor(match.Groups["target"].Value);
            entry.Ability = ParseNamedItem(match.Groups["ability"].Value);

            string eventAndEffect = match.Groups["effect"].Value;
            Match split = EventEffectRegex.Match(eventAndEffect);
            // Without an event-colon-effect split, the whole field becomes the event and Effect
            // stays empty.
            entry.Event = ParseNamedItem(split.Success ? split.Groups["event"].Value : eventAndEffect);
            entry.Effect = ParseNamedItem(split.Success ? split.Groups["effect"].Value : "");

            entry.Result = ParseResult(match.Groups["result"].Value.Trim());
            if (match.Groups["threat"].Success)
            {
                // The threat group allows a minus sign, so ThreatGain can be negative; without the
                // group it stays 0.
                entry.ThreatGain = int.Parse(match.Groups["threat"].Value, CultureInfo.InvariantCulture);
            }
            return entry;
        }

        private static Actor ParseActor(string text)
        {
            Actor actor = new Actor();
            text = text.Trim();
            if (text.StartsWith("@"))
            {
                actor.IsPlayer = true;
                text = text.Substring(1);
            }
            Match match = NpcRegex.Match(text);
            // "@Name" marks a player, and the @ is removed; "Name {12}:34" gives "Name".
            // "Player:Companion" has no brace number and is kept whole, which is what MainForm's
            // colon test relies on.
            actor.DisplayName = match.Success ? match.Groups["name"].Value : text;
            return actor;
        }

        private static NamedItem ParseNamedItem(string text)
        {
            NamedItem item = new NamedItem();
            text = text.Trim();
            Match match = NumberedNameRegex.Match(text);
            if (match.Success)
            {
                item.DisplayName = match.Groups["name"].Value;
                item.Number = long.Parse(match.Groups["number"].Value, CultureInfo.InvariantCulture);
            }
            else
            {
                item.DisplayName = text;
            }
            return item;
        }

        private static Result ParseResult(string text)
        {
            Result result = new Result();
            Match match = ResultRegex.Match(text);
            if (match.Success)
            {
                if (match.Groups["amount"].Success)
                {
                    result.Amount = int.Parse(match.Groups["amount"].Value, CultureInfo.InvariantCulture);
                }
                // A result text that does not match leaves every field at its default: 0, false
                // and empty strings.
                result.IsCritical = match.Groups["critical"].Success;
                result.DisplayName = match.Groups["type"].Value.Trim();
                result.Mitigation = match.Groups["mitigation"].Value.Trim();
            }
            return result;
        }
    }
}
