/*
 * Holds one logged error: log and process times, a JSON payload, the program, machine, user,
 * exception type and message, and a flag against submitting it.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class ErrorLog
    {
        public int Id { get; set; }
        public DateTime LogTime { get; set; }
        public string? Json { get; set; }
        public DateTime ProcessTime { get; set; }

        public string? Program { get; set; }
        public string? MachineName { get; set; }
        public string? ExceptionType { get; set; }
        public string? ExceptionMessage { get; set; }
        public string? AppUserName { get; set; }

        public bool DoNotSubmit { get; set; }
    }
}
