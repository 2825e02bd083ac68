/*
 * A script sequence that differs from its base only in showing "Schedule Script" as its display
 * name.
 */
using System.Activities;
using System.ComponentModel;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;

namespace QuabeRa.Activities.Common
{
    public class ScheduleSequenceActivity : ScriptBaseSequenceActivity
    {
        public ScheduleSequenceActivity()
        {
            DisplayName = "Schedule Script";
        }
    }
}
