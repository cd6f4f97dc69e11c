/*
 * Defines combinable bit flags: None is 0 and every other member is a distinct power of two from 1
 * to 256, so all of them OR-ed together give 511.
 */
using System;

namespace CyvoLin.Components.Global.UtilityWSvc
{
    [Flags]
    public enum AggregateTypes
    {
        None = 0,
        DDCollection = 1,
        DDAttributes = 2,
        LaunchMenu = 4,
        PersonalNotes = 8,
        AlertCheck = 16,
        StickyNoteCheck = 32, 
        PolicyViewMode =64,
        DisplayMenuItems= 128, 
        LoadIGGridConfig = 256
    }
}
