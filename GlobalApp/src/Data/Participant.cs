/*
 * Plain competition participant with no SQLite attributes; CompetitionId refers by value to a
 * Competition's Id.
 */
using System;

namespace Global.App.Data
{
    public class Participant
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string Location { get; set; }

        public string Phone { get; set; }

        public DateTime Registered { get; set; }

        public long CompetitionId { get; set; }

        public string Hash { get; set; }

        public int Referrals { get; set; }
    }
}
