/*
 * Per-request options: four switches on by default, a return-entity type, a background-job flag
 * with optional schedule, and optional email notification with its content.
 */
namespace FenlaLin.Api.Middleware;

public class ModelConfiguration
{

    public bool ReturnEntityCfg { get; set; } = true;
    public bool LingoTranslationCfg { get; set; } = true;
    public bool ExecuteActionCfg { get; set; } = true;
    public bool SyncModelCfg { get; set; } = true;
    public ReturnEntityType ReturnEntityTypeCfg { get; set; }
    public bool RunAsBackgroundJobCfg { get; set; }
    public ScheduleOptions? ScheduleOptionsCfg { get; set; }
    public bool EmailNotification { get; set; }
    public EmailModel? EmailContent { get; set; }
}
