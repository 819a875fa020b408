/*
 * Plain settings object for startup: CORS, Quartz, database logging and feature flags, plus types
 * and consumer configs to register. It holds no logic; most flags default to true, while
 * CorsAllowAnyOrigin defaults to false.
 */
using System;
using FenlaLin.Component.Models;

namespace FenlaLin.Api.Startup;

public class MelvolinStartupConfiguration
{
    // CORS Settings
    public bool CorsAllowAnyOrigin { get; set; }
    public string[] CorsOrigins { get; set; }

    // Quartz Settings
    public bool UseDefaultQuartzDb { get; set; } = true;
    public string CustomQuartzDbName { get; set; }

    // Database Settings
    public bool EnableDetailedErrors { get; set; } = true;
    public bool EnableSensitiveDataLogging { get; set; } = true;
    public bool UseCoreMapperProfile { get; set; } = true;

    // Other Settings
    public bool UseSwagger { get; set; } = true;
    public bool AddSignalRClient { get; set; } = true;

    // Types

    public Type ApplicationDbContextType { get; set; }
    /// <summary>
    /// These arrays and the context type stay null until assigned, since no empty-array default is
    /// given.
    /// </summary>
    public Type[] MelvolinQuartzJobs { get; set; }
    public Type[] AutoMapperProfiles { get; set; }
    public ConsumerConfig[] ConsumerConfigs { get; set; }
}
