/*
 * Holds a graph of locations and directed, weighted connections and computes single-source
 * least-cost routes with a Dijkstra-style search. CalculateMinCost seeds one Route per location.
 * It then repeatedly settles the cheapest unsettled location and relaxes the connections leaving
 * it, copying the predecessor's path whenever a cheaper route is found. Locations and Connections
 * must be filled before calling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class RouteEngine
{

    private List<Connection> _connections;
    private List<Location> _locations;

    public RouteEngine()
    {
        _connections = new List<Connection>();
        _locations = new List<Location>();
    }

    public List<Location> Locations
    {
        get
        {
            return _locations;
        }

        set
        {
            _locations = value;
        }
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

    /// <summary>
    /// Linear scan that returns the first location whose Identifier matches, or null when none
    /// does.
    /// </summary>
    public Location FindLocationById(int id)
    {
        for (int i = 0; i < _locations.Count; i++)
        {
            if (_locations[i].Identifier == id)
                return _locations[i];
        }
        return null;
    }

    public Dictionary<Location, Route> CalculateMinCost(Location _startLocation)
    {
        Dictionary<Location, Route> result = new Dictionary<Location, Route>();
        List<Location> solutionLocations = new List<Location>();
        Debug.Log("location count:" + _locations.Count);
        foreach (Location location in _locations)
        {
            // Dictionary.Add throws if _locations holds the same key twice.
            result.Add(location, new Route(location.Identifier));
        }
        // Throws KeyNotFoundException if the start location is not among Locations.
        result[_startLocation].Cost = 0;
        while (solutionLocations.Count != _locations.Count)
        {
            List<KeyValuePair<Location, Route>> sortedRoute = new List<KeyValuePair<Location, Route>>();
            foreach (KeyValuePair<Location, Route> elem in result)
            {
                sortedRoute.Add(elem);
            }
            sortedRoute.Sort((KeyValuePair<Location, Route> firstPair, KeyValuePair<Location, Route> nextPair) =>
            {
                return firstPair.Value.Cost.CompareTo(nextPair.Value.Cost);
            });
            List<Location> locationsSortedByDistance = new List<Location>();
            foreach (KeyValuePair<Location, Route> elem in sortedRoute)
            {
                locationsSortedByDistance.Add(elem.Key);
            }
            Location currentLocation = null;
            foreach (Location location in locationsSortedByDistance)
            {
                if (!solutionLocations.Contains(location))
                {
                    // If the cheapest unsettled location is still at MaxValue, every remaining
                    // location is unreachable, so the search stops with their costs at MaxValue
                    // and their paths empty.
                    if (result[location].Cost == Int32.MaxValue)
                        return result;
                    currentLocation = location;
                    break;
                }
            }
            List<Connection> connectedToCurrentLocationConnections = new List<Connection>();
            foreach (Connection connection in _connections)
            {
                // Connections are matched by reference on A only, so each connection is treated as
                // directed from A to B.
                if ((object)connection.A == (object)currentLocation)
                    connectedToCurrentLocationConnections.Add(connection);
            }
            foreach (Connection connection in connectedToCurrentLocationConnections)
            {
                // Example: if A costs 4, the weight is 3 and B costs 9, then 7 < 9, so B's cost
                // becomes 7.
                if (result[connection.B].Cost > connection.Weight + result[connection.A].Cost)
                {
                    // Copies A's list so that appending to B's path leaves A's path unchanged.
                    result[connection.B].Connections = result[connection.A].Connections.ToList<Connection>();
                    result[connection.B].Connections.Add(connection);
                    result[connection.B].Cost = connection.Weight + result[connection.A].Cost;
                }
            }
            // Marks the location settled; the loop ends once every location is settled.
            solutionLocations.Add(currentLocation);
        }
        return result;
    }
}
