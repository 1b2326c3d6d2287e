/*
 * Per-location result of the least-cost search: the accumulated cost, where Int32.MaxValue means
 * unreached, and the ordered connections taken to get there.
 */
using System;
using System.Collections.Generic;
public class Route
{
    private int _cost;
    private List<Connection> _connections;
    private int _identifier;

    public Route(int _identifier)
    {
        _cost = Int32.MaxValue;
        _connections = new List<Connection>();
        this._identifier = _identifier;
    }

    public List<Connection> Connections
    {
        get
        {
            return _connections;
        }
        set
        {
            _connections = value;
        }
    }

    public int Cost
    {
        get
        {
            return _cost;
        }
        set
        {
            _cost = value;
        }
    }

    public override string ToString()
    {
        // Formats a route as, e.g., "Id:3 Cost:7".
        return "Id:" + _identifier + " Cost:" + Cost;
    }
}
