/*
 * Describes an activity to run automatically, with its argument's type name and data carried as
 * strings.
 */
using System;

namespace FenlaLin.Component.Consumers;
public class AutorunActivityModel
{
    public Guid ActivityId { get; set; }
    public string ActivityType { get; set; }
    public string ActivityName { get; set; }
    public string ArgumentType { get; set; }
    public string ArgumentData { get; set; }
}
