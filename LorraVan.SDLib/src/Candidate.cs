using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Person and client details carried from one request into the next ("save and new").
    /// DateOfBirth stays DateTime.MinValue when none is known.
    /// </summary>
    public class Candidate
    {
        public Int32 ClientKey { get; set; }
        public Int32 AgentClientKey { get; set; }
        public Int32 AgentKey { get; set; }
        public string AltEmail { get; set; }
        public string RemoteGroup { get; set; }
        public string Surname { get; set; }
        public string Name { get; set; }
        public string IdNumber { get; set; }
        public string KnownAs { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string Passport { get; set; }
        public string MaidenName { get; set; }
    }
}
