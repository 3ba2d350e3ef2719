/*
 * Competition stored in SQLite by a long Id, with an expiry, a registration flag and the name,
 * phone, location and hash recorded for that registration.
 */
using System;
using SQLite;

namespace Global.App.Data
{
    public class Competition
    {
        [PrimaryKey]
        public long Id { get; set; }

        public string Name { get; set; }

        public DateTime Expiry { get; set; }

        public bool Registered { get; set; }

        public string RegisteredHash { get; set; }

        public string RegisteredName { get; set; }

        public string RegisteredPhone { get; set; }

        public string RegisteredLocation { get; set; }
    }
}
