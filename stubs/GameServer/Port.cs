// Part of the server stand-in (see GameServer.cs): the ports, from ports.txt beside it (ids of
// SeaAreaConfig.xml), the one a player is in, the world map, port information and investment.
using System;
using System.Collections.Generic;
using System.IO;
using rennotia;

public partial class GameServer
{
    // a new role's port: the first of ports.txt
    static int HomePort = 1600000001;
}
