/*
 * Writes the generated files held in the context to disk under the configured output directory.
 * Files with no group key are written one by one to Path/FileName. Files that share a key are
 * merged into a single file, with their contents ordered by GroupOrder and separated by a blank
 * line. WriteSingleFile creates missing folders, and either refuses an existing file or overwrites
 * it, optionally copying the old one to a backup first. Failures are collected rather than thrown,
 * so one bad file does not stop the rest, and the step fails if any file failed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace FenlaLin.Api.Services.CodeGeneration.New;

/// <summary>
/// Generation step for writing generated files to disk.
/// </summary>
public class FileWritingStep : IGenerationStep
{
    public string Name => "File Writing";
    public int Order => 90;

    public async Task<StepResult> ExecuteAsync(GenerationContext context, CancellationToken cancellationToken = default)
    {
        var outputDirectory = context.Request.Options.OutputDirectory;
        var overwriteExisting = context.Request.Options.OverwriteExisting;
        var createBackups = context.Request.Options.CreateBackups;
        var backupDirectory = context.Request.Options.BackupDirectory;

        // Checked before any disk access: a null value would make Path.Combine throw, and an empty
        // one would give paths relative to the current working directory.
        if (string.IsNullOrWhiteSpace(outputDirectory))
        {
            return StepResult.FailedMsg("Output directory is not specified in generation options.");
        }

        var writtenFiles = new List<string>();
        var errors = new List<string>();

        // Group files by GroupOutputKey
        var fileGroups = context.GeneratedFiles
            .GroupBy(f => f.GroupOutputKey)
            .ToList();

        foreach (var group in fileGroups)
        {
            string? fullPath;
            string? contentToWrite;

            // GroupBy accepts null keys, so null and empty keys both reach this branch, and every
            // file in it keeps its own path and name.
            if (string.IsNullOrEmpty(group.Key))
            {
                // Files without a specific group key are written individually
                foreach (var file in group)
                {
                    fullPath = Path.Combine(outputDirectory, file.Path, file.FileName);
                    contentToWrite = file.Content;
                    var result = await WriteSingleFile(fullPath, contentToWrite, overwriteExisting, createBackups, backupDirectory, cancellationToken);
                    if (result.Success) writtenFiles.Add(fullPath);
                    else errors.AddRange(result.Messages);
                }
            }
            else
            {
                // Combine content for grouped files
                var outputFile = group.FirstOrDefault(f => !string.IsNullOrEmpty(f.FileName)); // Prefer a file with explicit filename
                // A part with a non-empty FileName names the merged file; if there is none, the
                // key is used. For example, parts keyed "Repo" with GroupOrder 2 and 1 and no file
                // names give Repo.cs, with the content of part 1, a blank line, then part 2.
                var fileName = outputFile?.FileName ?? group.Key + ".cs"; // Fallback filename
                // Only the first part's Path is used, and the Path values of the other parts are
                // ignored.
                var directory = group.First().Path; // Assume all parts of a group go to the same directory

                fullPath = Path.Combine(outputDirectory, directory, fileName);

                // Concatenate content in order of GroupOrder, separated by a blank line
                contentToWrite = string.Join(Environment.NewLine + Environment.NewLine, group.OrderBy(f => f.GroupOrder).Select(f => f.Content));

                var result = await WriteSingleFile(fullPath, contentToWrite, overwriteExisting, createBackups, backupDirectory, cancellationToken);
                if (result.Success) writtenFiles.Add(fullPath);
                else errors.AddRange(result.Messages);
            }
        }

        // Files written before an error stay on disk; the step reports failure with every
        // collected message.
        if (errors.Any())
            return StepResult.FailedMsg($"Failed to write some files: {string.Join("; ", errors)}");

        return StepResult.SuccessMsg($"Successfully wrote {writtenFiles.Count} files to disk.");
    }

    /// <summary>
    /// Returns a result instead of throwing, and is called once for each individual file or merged
    /// group.
    /// </summary>
    private async Task<StepResult> WriteSingleFile(string fullPath, string content, bool overwriteExisting, bool createBackups, string? backupDirectory, CancellationToken cancellationToken)
    {
        var directory = Path.GetDirectoryName(fullPath);
        try
        {
            if (directory != null && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            if (File.Exists(fullPath))
            {
                if (overwriteExisting)
                {
                    if (createBackups)
                    {
                        // With no configured directory, backups go to Backups/yyyyMMddHHmmss
                        // beside the file, stamped in local time. A configured directory is shared
                        // by every run, so name clashes are handled below.
                        var backupDir = string.IsNullOrWhiteSpace(backupDirectory) ? Path.Combine(Path.GetDirectoryName(fullPath)!, "Backups", DateTime.Now.ToString("yyyyMMddHHmmss")) : backupDirectory;
                        if (!Directory.Exists(backupDir))
                        {
                            Directory.CreateDirectory(backupDir);
                        }
                        var backupPath = Path.Combine(backupDir, Path.GetFileName(fullPath) + ".bak");
                        // An existing .bak gets a second copy named with a 32-hex-digit GUID, so
                        // earlier backups are not replaced.
                        if (File.Exists(backupPath))
                            backupPath = Path.Combine(backupDir, Path.GetFileName(fullPath) + "." + Guid.NewGuid().ToString("N") + ".bak");
                        // The overwrite flag is false, so a clash here throws and the catch below
                        // turns it into a failed result.
                        File.Copy(fullPath, backupPath, false);
                        Console.WriteLine($"Backed up existing file to: {backupPath}");
                    }
                    await File.WriteAllTextAsync(fullPath, content, cancellationToken);
                    Console.WriteLine($"Overwrote file: {fullPath}");
                }
                else
                {
                    // The existing file is left untouched, and the caller adds this message to its
                    // error list.
                    return StepResult.FailedMsg($"File already exists and overwrite is disabled: {fullPath}");
                }
            }
            else
            {
                await File.WriteAllTextAsync(fullPath, content, cancellationToken);
                Console.WriteLine($"Wrote new file: {fullPath}");
            }
            return StepResult.SuccessMsg();
        }
        catch (Exception ex)
        {
            // This also catches the cancellation exception from WriteAllTextAsync, so cancelling
            // produces a failed result rather than propagating.
            return StepResult.FailedMsg($"Error writing file {fullPath}: {ex.Message}");
        }
    }
}
