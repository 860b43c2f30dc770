/*
 * Builds the protobuf reflection descriptor for a group of task-related message types and one
 * enum, and exposes it through a read-only property. The static constructor decodes an embedded
 * serialized descriptor and links it to four dependency descriptors. It then pairs each message
 * type with its parser, its property names and its oneof names. The runtime guarantees this runs
 * once, before Descriptor is first read, so callers need no setup call.
 */
using System;
using Google.Protobuf.Reflection;

namespace CynoNix.Spelldust.V1.User
{
    /// <summary>
    /// Holds only the shared descriptor; message types can use it to find their own message
    /// descriptors.
    /// </summary>
    public static class TasksReflection
    {
        /// <summary>
        /// Assigned once, at the end of the static constructor; nothing else writes it.
        /// </summary>
        private static FileDescriptor descriptor;

        /// <summary>
        /// Reading this property triggers the static constructor if it has not run yet, so the
        /// value it returns is always built. If construction throws, the runtime reports a
        /// TypeInitializationException instead.
        /// </summary>
        public static FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        /// <summary>
        /// The order of steps matters. The bytes must be decoded first, the dependencies resolved
        /// next, and the type info assembled last, because FromGeneratedCode needs all three
        /// together.
        /// </summary>
        static TasksReflection()
        {
            // The string pieces are joined and Base64-decoded into the serialized descriptor
            // bytes. Their content must stay byte-exact, and the type info below must agree with
            // it.
            byte[] descriptorData = Convert.FromBase64String(string.Concat(
                "CidHcmFuZFBpa2UvU3BlbGxkdXN0L3YxL1VzZXIvVGFza3MucHJvdG8SG0dy",
                "YW5kUGlrZS5TcGVsbGR1c3QudjEuVXNlchoZR3JhbmRQaWtlL3YxL0NvbW1v",
                "bi5wcm90bxouR3JhbmRQaWtlL1NwZWxsZHVzdC92MS9TdG9yZS9JbkdhbWVT",
                "dG9yZS5wcm90bxooR3JhbmRQaWtlL1NwZWxsZHVzdC92MS9Vc2VyL0V2ZW50",
                "cy5wcm90bxoiR3JhbmRQaWtlL1NwZWxsZHVzdC92MS9JdGVtcy5wcm90byJk",
                "CgRUYXNrEhIKCmlkZW50aWZpZXIYASABKAkSEQoJc3RhcnREYXRlGAIgASgD",
                "EhIKCnZhbGlkVW50aWwYAyABKAMSEAoIcHJvZ3Jlc3MYBCADKA0SDwoHY2xh",
                "aW1lZBgFIAEoCCLnAQoIVGFza0dvYWwSOQoFZXZlbnQYASABKA4yKi5HcmFu",
                "ZFBpa2UuU3BlbGxkdXN0LnYxLlVzZXIuRXZlbnRUeXBlRW51bRILCgNrZXkY",
                "AiABKA0SEgoIc3BlY2lmaWMYAyABKA1IABI8CgVyYW5nZRgEIAEoCzIrLkdy",
                "YW5kUGlrZS5TcGVsbGR1c3QudjEuVXNlci5UYXNrR29hbC5SYW5nZUgAEhMK",
                "C2Rlc2NyaXB0aW9uGAUgASgJGiIKBVJhbmdlEgsKA2xvdxgBIAEoDRIMCgRo",
                "aWdoGAIgASgNQggKBnRhcmdldCK6AwoLVGFza1RyaWdnZXISPQoEZGF0ZRgB",
                "IAEoCzItLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuVXNlci5UYXNrVHJpZ2dl",
                "ci5EYXRlSAASTQoMcHJlcmVxdWlzaXRlGAIgASgLMjUuR3JhbmRQaWtlLlNw",
                "ZWxsZHVzdC52MS5Vc2VyLlRhc2tUcmlnZ2VyLlByZXJlcXVpc2l0ZUgAEkkK",
                "CnByZWZlcmVuY2UYAyABKAsyMy5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlVz",
                "ZXIuVGFza1RyaWdnZXIuUHJlZmVyZW5jZUgAGioKBERhdGUSEQoJc3RhcnRE",
                "YXRlGAEgASgDEg8KB2VuZERhdGUYAiABKAMaXQoMUHJlcmVxdWlzaXRlEjUK",
                "BGdvYWwYASABKAsyJS5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlVzZXIuVGFz",
                "a0dvYWxIABIOCgR0YXNrGAIgASgJSABCBgoEY2FzZRo/CgpQcmVmZXJlbmNl",
                "EgsKA2tleRgBIAEoCRIkCgV2YWx1ZRgCIAEoCzIVLkdyYW5kUGlrZS52MS5W",
                "YXJpYW50QgYKBGNhc2UitwUKEVRhc2tDb25maWd1cmF0aW9uEhIKCmlkZW50",
                "aWZpZXIYASABKAkSDAoEbmFtZRgCIAEoCRITCgtkZXNjcmlwdGlvbhgDIAEo",
                "CRIMCgRoZWxwGAggASgJEj8KCGNhdGVnb3J5GAQgASgOMi0uR3JhbmRQaWtl",
                "LlNwZWxsZHVzdC52MS5Vc2VyLlRhc2tDYXRlZ29yeUVudW0SEgoKcmVwZWF0",
                "YWJsZRgFIAEoCBIZChFkb2VzbnRSZXF1aXJlU2xvdBgGIAEoCBIYChBzdGFy",
                "dEZyb21UcmlnZ2VyGAcgASgIEhAKCHZhbGlkaXR5GAogASgJEjkKB3RyaWdn",
                "ZXIYCyABKAsyKC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlVzZXIuVGFza1Ry",
                "aWdnZXISNAoFZ29hbHMYDCADKAsyJS5HcmFuZFBpa2UuU3BlbGxkdXN0LnYx",
                "LlVzZXIuVGFza0dvYWwSSwoNcmVzZXRDcml0ZXJpYRgNIAMoCzI0LkdyYW5k",
                "UGlrZS5TcGVsbGR1c3QudjEuVXNlci5UYXNrQ29uZmlndXJhdGlvbi5SZXNl",
                "dBINCgVpbmRleBgRIAEoDRIQCghzaWJsaW5ncxgSIAEoDRI4CgZyZXdhcmQY",
                "DiABKAsyKC5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlN0b3JlLkl0ZW1CdW5k",
                "bGUSEwoJaWNvbkFzc2V0GA8gASgJSAASOgoIaWNvbkl0ZW0YECABKA4yJi5H",
                "cmFuZFBpa2UuU3BlbGxkdXN0LnYxLkl0ZW1JZGVudGlmaWVySAAaTwoFUmVz",
                "ZXQSOQoFZXZlbnQYASABKA4yKi5HcmFuZFBpa2UuU3BlbGxkdXN0LnYxLlVz",
                "ZXIuRXZlbnRUeXBlRW51bRILCgNrZXkYAiABKA1CBgoEaWNvbiLNAQoVVGFz",
                "a1Nsb3RDb25maWd1cmF0aW9uEjkKB3RyaWdnZXIYASABKAsyKC5HcmFuZFBp",
                "a2UuU3BlbGxkdXN0LnYxLlVzZXIuVGFza1RyaWdnZXISGAoOdGFza0lkZW50",
                "aWZpZXIYAiABKAlIABJFCgx0YXNrQ2F0ZWdvcnkYAyABKA4yLS5HcmFuZFBp",
                "a2UuU3BlbGxkdXN0LnYxLlVzZXIuVGFza0NhdGVnb3J5RW51bUgAEhAKCGFs",
                "bFRhc2tzGAQgAygJQgYKBHRhc2silgEKElRhc2tDb25maWd1cmF0aW9ucxI9",
                "CgV0YXNrcxgBIAMoCzIuLkdyYW5kUGlrZS5TcGVsbGR1c3QudjEuVXNlci5U",
                "YXNrQ29uZmlndXJhdGlvbhJBCgVzbG90cxgCIAMoCzIyLkdyYW5kUGlrZS5T",
                "cGVsbGR1c3QudjEuVXNlci5UYXNrU2xvdENvbmZpZ3VyYXRpb24qeAoQVGFz",
                "a0NhdGVnb3J5RW51bRIXChNJbnZhbGlkVGFza0NhdGVnb3J5EAASGgoWT25i",
                "b2FyZGluZ1Rhc2tDYXRlZ29yeRABEhUKEURhaWx5VGFza0NhdGVnb3J5EAIS",
                "GAoUU3RhbmRhcmRUYXNrQ2F0ZWdvcnkQA0IzWjFuYWthbWEvcGx1Z2lucy9w",
                "cm90b3MvR3JhbmRQaWtlL1NwZWxsZHVzdC92MS9Vc2VyYgZwcm90bzM="));

            // Reading each dependency's Descriptor runs that class's own static initializer first.
            // This way the field types this descriptor refers to from other files can be resolved
            // when it is built.
            FileDescriptor[] dependencies = new FileDescriptor[]
            {
                CynoNix.V1.CommonReflection.Descriptor,
                CynoNix.Spelldust.V1.Store.InGameStoreReflection.Descriptor,
                EventsReflection.Descriptor,
                ItemsReflection.Descriptor
            };

            // The arguments are the CLR type, the parser, the property names, the oneof names, the
            // nested enums and the nested message types. Property names are matched to the
            // descriptor's fields by position, so reordering either side would bind properties to
            // the wrong fields.
            GeneratedClrTypeInfo taskInfo = new GeneratedClrTypeInfo(
                typeof(Task), Task.Parser,
                new[] { "Identifier", "StartDate", "ValidUntil", "Progress", "Claimed" },
                null, null, null);

            // Specific and Range share the oneof named Target. Range also appears as a nested type
            // with its own Low/High property list.
            GeneratedClrTypeInfo taskGoalInfo = new GeneratedClrTypeInfo(
                typeof(TaskGoal), TaskGoal.Parser,
                new[] { "Event", "Key", "Specific", "Range", "Description" },
                new[] { "Target" }, null,
                new[]
                {
                    new GeneratedClrTypeInfo(typeof(TaskGoal.Types.Range), TaskGoal.Types.Range.Parser,
                        new[] { "Low", "High" }, null, null, null)
                });

            // Date, Prerequisite and Preference form the oneof Case. The three nested entries must
            // follow the nested message order in the descriptor. Prerequisite has its own Case
            // oneof, over Goal and Task.
            GeneratedClrTypeInfo taskTriggerInfo = new GeneratedClrTypeInfo(
                typeof(TaskTrigger), TaskTrigger.Parser,
                new[] { "Date", "Prerequisite", "Preference" },
                new[] { "Case" }, null,
                new[]
                {
                    new GeneratedClrTypeInfo(typeof(TaskTrigger.Types.Date), TaskTrigger.Types.Date.Parser,
                        new[] { "StartDate", "EndDate" }, null, null, null),
                    new GeneratedClrTypeInfo(typeof(TaskTrigger.Types.Prerequisite), TaskTrigger.Types.Prerequisite.Parser,
                        new[] { "Goal", "Task" }, new[] { "Case" }, null, null),
                    new GeneratedClrTypeInfo(typeof(TaskTrigger.Types.Preference), TaskTrigger.Types.Preference.Parser,
                        new[] { "Key", "Value" }, null, null, null)
                });

            // Holds seventeen property names. IconAsset and IconItem, the last two, belong to the
            // Icon oneof. Reset is the only nested message type.
            GeneratedClrTypeInfo taskConfigurationInfo = new GeneratedClrTypeInfo(
                typeof(TaskConfiguration), TaskConfiguration.Parser,
                new[]
                {
                    "Identifier", "Name", "Description", "Help", "Category", "Repeatable", "DoesntRequireSlot",
                    "StartFromTrigger", "Validity", "Trigger", "Goals", "ResetCriteria", "Index", "Siblings",
                    "Reward", "IconAsset", "IconItem"
                },
                new[] { "Icon" }, null,
                new[]
                {
                    new GeneratedClrTypeInfo(typeof(TaskConfiguration.Types.Reset), TaskConfiguration.Types.Reset.Parser,
                        new[] { "Event", "Key" }, null, null, null)
                });

            // TaskIdentifier and TaskCategory form the Task oneof. AllTasks is a separate member
            // outside it.
            GeneratedClrTypeInfo taskSlotConfigurationInfo = new GeneratedClrTypeInfo(
                typeof(TaskSlotConfiguration), TaskSlotConfiguration.Parser,
                new[] { "Trigger", "TaskIdentifier", "TaskCategory", "AllTasks" },
                new[] { "Task" }, null, null);

            // Has no oneofs or nested types, so those slots are null.
            GeneratedClrTypeInfo taskConfigurationsInfo = new GeneratedClrTypeInfo(
                typeof(TaskConfigurations), TaskConfigurations.Parser,
                new[] { "Tasks", "Slots" },
                null, null, null);

            // The outer GeneratedClrTypeInfo carries the file-level enums and the top-level
            // messages. The message array is matched by position to the messages in the decoded
            // descriptor. Only after this call does the descriptor field stop being null.
            descriptor = FileDescriptor.FromGeneratedCode(
                descriptorData,
                dependencies,
                new GeneratedClrTypeInfo(
                    new[] { typeof(TaskCategoryEnum) },
                    new[]
                    {
                        taskInfo,
                        taskGoalInfo,
                        taskTriggerInfo,
                        taskConfigurationInfo,
                        taskSlotConfigurationInfo,
                        taskConfigurationsInfo
                    }));
        }
    }
}
