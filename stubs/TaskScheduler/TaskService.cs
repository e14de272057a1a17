// Stand-in for the Windows Task Scheduler (TaskService, its root folder and the task definition the
// TaskScheduler package builds), with only the members mellaZo's task forms call. The host can't be
// had off Windows: registering a task writes it (name, description, author, account, settings,
// triggers, programs and arguments) as an XML file into the folder that the environment variable
// MELLAZO_TASKS names, by default mellaZo-zadania in the temporary folder. Nothing runs the tasks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    public enum TaskCreation { Create = 2 }

    public enum TaskLogonType { Password = 1 }

    /// <summary>The scheduler on this machine: the folder its tasks are kept in.</summary>
    public sealed class TaskService : IDisposable
    {
        internal static string Katalog
        {
            get
            {
                string k = Environment.GetEnvironmentVariable("MELLAZO_TASKS");
                return string.IsNullOrEmpty(k) ? Path.Combine(Path.GetTempPath(), "mellaZo-zadania") : k;
            }
        }

        public TaskFolder RootFolder { get; } = new TaskFolder();

        public TaskDefinition NewTask() => new TaskDefinition();

        public void Dispose() { }
    }

    public sealed class TaskFolder
    {
        /// <summary>Writes the task as {path}.xml; Create refuses a name already registered.</summary>
        public void RegisterTaskDefinition(string path, TaskDefinition definition, TaskCreation createType, string userId, string password, TaskLogonType logonType, string sddl)
        {
            string plik = Path.Combine(TaskService.Katalog, string.Concat(path.Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == '\\' ? '_' : c)) + ".xml");
            if (File.Exists(plik) && createType == TaskCreation.Create)
                throw new IOException("Cannot create a file when that file already exists: task '" + path + "'.");
            Directory.CreateDirectory(TaskService.Katalog);
            // The password is not kept.
            new XElement("Task", new XAttribute("Name", path),
                new XElement("RegistrationInfo",
                    new XElement("Description", definition.RegistrationInfo.Description ?? string.Empty),
                    new XElement("Source", definition.RegistrationInfo.Source ?? string.Empty),
                    new XElement("Author", definition.RegistrationInfo.Author ?? string.Empty),
                    new XElement("Date", definition.RegistrationInfo.Date)),
                new XElement("Principal", new XElement("UserId", userId ?? string.Empty), new XElement("LogonType", logonType)),
                new XElement("Settings",
                    new XElement("Enabled", definition.Settings.Enabled),
                    new XElement("RestartCount", definition.Settings.RestartCount),
                    new XElement("RestartInterval", XmlConvert.ToString(definition.Settings.RestartInterval)),
                    new XElement("ExecutionTimeLimit", XmlConvert.ToString(definition.Settings.ExecutionTimeLimit))),
                new XElement("Triggers", definition.Triggers.Select(t => new XElement("DailyTrigger",
                    new XElement("DaysInterval", t.DaysInterval),
                    new XElement("StartBoundary", t.StartBoundary),
                    new XElement("ExecutionTimeLimit", XmlConvert.ToString(t.ExecutionTimeLimit)),
                    t.Repetition == null ? null : new XElement("Repetition",
                        new XElement("Interval", XmlConvert.ToString(t.Repetition.Interval)),
                        new XElement("Duration", XmlConvert.ToString(t.Repetition.Duration)),
                        new XElement("StopAtDurationEnd", t.Repetition.StopAtDurationEnd))))),
                new XElement("Actions", definition.Actions.Select(a => new XElement("Exec",
                    new XElement("Command", a.Path ?? string.Empty),
                    new XElement("Arguments", a.Arguments ?? string.Empty),
                    new XElement("WorkingDirectory", a.WorkingDirectory ?? string.Empty))))).Save(plik);
        }
    }

    public sealed class TaskDefinition
    {
        public RegistrationInfo RegistrationInfo { get; } = new RegistrationInfo();
        public TaskSettings Settings { get; } = new TaskSettings();
        public TriggerCollection Triggers { get; } = new TriggerCollection();
        public ActionCollection Actions { get; } = new ActionCollection();
    }

    public sealed class RegistrationInfo
    {
        public string Description { get; set; }
        public string Source { get; set; }
        public string Author { get; set; }
        public DateTime Date { get; set; }
    }

    public sealed class TaskSettings
    {
        public bool Enabled { get; set; } = true;
        public int RestartCount { get; set; }
        public TimeSpan RestartInterval { get; set; }
        public TimeSpan ExecutionTimeLimit { get; set; }
    }

    /// <summary>Runs every DaysInterval days from StartBoundary, repeated within each day as Repetition says.</summary>
    public sealed class DailyTrigger
    {
        public DailyTrigger(short daysInterval = 1) { DaysInterval = daysInterval; }
        public short DaysInterval { get; set; }
        public DateTime StartBoundary { get; set; }
        public TimeSpan ExecutionTimeLimit { get; set; }
        public RepetitionPattern Repetition { get; set; }
    }

    public sealed class RepetitionPattern
    {
        public RepetitionPattern(TimeSpan interval, TimeSpan duration, bool stopAtDurationEnd = false)
        {
            Interval = interval; Duration = duration; StopAtDurationEnd = stopAtDurationEnd;
        }
        public TimeSpan Interval { get; }
        public TimeSpan Duration { get; }
        public bool StopAtDurationEnd { get; }
    }

    /// <summary>A program the task starts, with its command-line arguments.</summary>
    public sealed class ExecAction
    {
        public ExecAction(string path, string arguments = null, string workingDirectory = null)
        {
            Path = path; Arguments = arguments; WorkingDirectory = workingDirectory;
        }
        public string Path { get; }
        public string Arguments { get; }
        public string WorkingDirectory { get; }
    }

    public sealed class TriggerCollection : List<DailyTrigger> { }

    public sealed class ActionCollection : List<ExecAction> { }
}
