// A stand-in for the Brararex WCF service's IMonitor operations (see Program.cs). Each line of its data
// file is one assessment: token, Windows identity, assessment id and whether it needs attention,
// separated by blanks, e.g. "abc123 ann 7 true".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Brararex.Monitor.BrararexService;

namespace BrararexService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class MonitorService : IMonitor
    {
        private class Assessment
        {
            public string Token;
            public string Identity;
            public AssessmentStatus Status;
        }

        private readonly List<Assessment> assessments = new List<Assessment>();

        public static MonitorService Load(string dataFile)
        {
            MonitorService service = new MonitorService();
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] fields = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0)
                    continue;
                service.assessments.Add(new Assessment
                {
                    Token = fields[0],
                    Identity = fields[1],
                    Status = new AssessmentStatus { AssissmentId = long.Parse(fields[2]), NeedsAttention = bool.Parse(fields[3]) }
                });
            }
            return service;
        }

        private static FaultException<InvalidArguments> Invalid(string reason)
        {
            return new FaultException<InvalidArguments>(new InvalidArguments(), reason);
        }

        private void CheckToken(string token)
        {
            if (string.IsNullOrEmpty(token))
                throw Invalid("The token must not be empty.");
            if (!assessments.Any(a => a.Token == token))
                throw new FaultException<TokenNotFound>(new TokenNotFound(), "The token is not found.");
        }

        public AssessmentStatus GetAssessmentStatus(string token, string windowsIdentity)
        {
            if (string.IsNullOrEmpty(windowsIdentity))
                throw Invalid("The Windows identity must not be empty.");
            CheckToken(token);
            return assessments.Where(a => a.Token == token && a.Identity == windowsIdentity)
                .Select(a => a.Status).OrderByDescending(s => s.AssissmentId).FirstOrDefault() ?? new AssessmentStatus();
        }

        public void AssissmentValidation(string token, long assissmentId, bool confirmed, string description)
        {
            CheckToken(token);
            Assessment assessment = assessments.FirstOrDefault(a => a.Token == token && a.Status.AssissmentId == assissmentId);
            if (assessment == null)
                throw Invalid("The token has no assessment " + assissmentId + ".");
            Console.WriteLine("Validation: token {0}, assessment {1}, confirmed {2}, description \"{3}\"", token, assissmentId, confirmed, description);
            assessment.Status.NeedsAttention = false;
        }

        // MonitorClient's Begin/End forms travel as the same messages as the operations above, which answer them.
        public IAsyncResult BeginGetAssessmentStatus(string token, string windowsIdentity, AsyncCallback callback, object asyncState)
        {
            throw new NotSupportedException();
        }

        public AssessmentStatus EndGetAssessmentStatus(IAsyncResult result)
        {
            throw new NotSupportedException();
        }

        public IAsyncResult BeginAssissmentValidation(string token, long assissmentId, bool confirmed, string description, AsyncCallback callback, object asyncState)
        {
            throw new NotSupportedException();
        }

        public void EndAssissmentValidation(IAsyncResult result)
        {
            throw new NotSupportedException();
        }
    }
}
