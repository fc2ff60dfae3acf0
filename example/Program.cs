/*
 * Reads a user JSON file named by the first argument into an OlxUser model, builds a session with
 * default settings holding one target, one lead and one log, and prints the session's and the
 * user's fields. It prints a usage line and returns 1 when no argument is given, and returns 0
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Obsalin
{
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: dotnet run --project example -- <user.json>");
                return 1;
            }

            var settings = new AppSettings();
            var session = new AppSession("S1", "Example session", settings);
            var user = JsonSerializer.Deserialize<OlxUser>(File.ReadAllText(args[0]));

            session.Targets.Add(new LeadTarget());
            // SetData makes the session hold these two lists themselves, so the counts printed
            // below are one target, one result and one log.
            session.SetData(new List<Lead> { new Lead() }, new List<Log> { new Log() });

            Console.WriteLine($"session: {session.Code} {session.Name}, page {session.Page}, target limit {session.TargetLimit}");
            Console.WriteLine($"targets {session.Targets.Count}, results {session.Results.Count}, logs {session.Logs.Count}");
            Console.WriteLine($"user: id {user.data.id}, name {user.data.name}, phone {user.data.phone}, has_phone {user.data.has_phone}, images {user.data.images.Length}");
            return 0;
        }
    }
}
