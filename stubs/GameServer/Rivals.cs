// Part of the server stand-in (stubs/GameServer): the other players that are not accounts, read from
// Rivals.txt beside the program (see its head for the format), for every job that meets other players.
using System;
using System.Collections.Generic;
using System.IO;

public partial class GameServer
{
    public class Rival
    {
        public int Id;
        public string Name;
        public int Level;
        public int Camp;
        public int Port;
        public readonly List<RivalShip> Fleet = new List<RivalShip>();
    }

    public class RivalShip
    {
        public int WarshipId;
        public int Life;
        public int Attack;
        public int Defence;
    }

    public readonly List<Rival> Rivals = LoadRivals(Path.Combine(AppContext.BaseDirectory, "Rivals.txt"));

    public static List<Rival> LoadRivals(string path)
    {
        List<Rival> rivals = new List<Rival>();
        foreach (string line in File.ReadAllLines(path))
        {
            string[] fields = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length < 5 || fields[0].StartsWith("#"))
                continue;
            Rival rival = new Rival { Id = int.Parse(fields[0]), Name = fields[1], Level = int.Parse(fields[2]), Camp = int.Parse(fields[3]), Port = int.Parse(fields[4]) };
            for (int i = 5; i < fields.Length; ++i)
            {
                string[] ship = fields[i].Split(':', '/');
                rival.Fleet.Add(new RivalShip { WarshipId = int.Parse(ship[0]), Life = int.Parse(ship[1]), Attack = int.Parse(ship[2]), Defence = int.Parse(ship[3]) });
            }
            rivals.Add(rival);
        }
        return rivals;
    }

    public Rival RivalWithId(int id)
    {
        return Rivals.Find(r => r.Id == id);
    }
}
