// Part of the server stand-in (stubs/GameServer): the other players that are not accounts, read from
// Rivals.txt beside the program (see its head for the format), for every job that meets other players.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using rennotia;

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

    // another player's side in a battle: an account's ships in its formation (the fight leaves their
    // life as it was), or a rival's fleet placed in formation 1
    public BattleSide OtherPlayerSide(int id)
    {
        Account account = AccountWithId(id);
        if (account != null && account.Role != null)
        {
            BattleSide side = PlayerSide(account);
            side.Ships.ForEach(ship => ship.Warship = null);
            return side;
        }
        Rival rival = RivalWithId(id);
        if (rival == null)
            return null;
        BattleSide fleet = new BattleSide { RoleId = rival.Id, FleetId = rival.Id, Formation = new Role_Formation { formationTypeId = 1, formationDegree = 1 } };
        for (int i = 0; i < rival.Fleet.Count; ++i)
        {
            XElement warship = ConfigRow("WarshipConfig", "WarShip_ID", rival.Fleet[i].WarshipId);
            Fighter ship = new Fighter { ShipId = rival.Id * 10 + i + 1, LogicId = rival.Fleet[i].WarshipId, TypeId = Int(warship, "WarShip_Type_ID"), Name = rival.Name, Life = rival.Fleet[i].Life, MaxLife = rival.Fleet[i].Life, Attack = rival.Fleet[i].Attack, Defence = rival.Fleet[i].Defence, FillSpeed = Int(warship, "Fill_Speed") };
            Place(ship, 1, i + 1);
            fleet.Formation.formationLocationList.Add(new Role_Formation_Location { roleFormationLocationId = i + 1, roleWarShipId = ship.ShipId });
            fleet.Ships.Add(ship);
        }
        return fleet;
    }
}
