/// <summary>
/// Plain graph types for path finding. A Connection joins two Locations with an integer weight and
/// a selected flag, and a Location is an integer identifier that ToString returns as text.
/// </summary>
public class Connection {
	private Location _a;
	private Location _b;
	private int _weight;
	private bool selected;
	
	public Connection(Location a, Location b, int weight) {
		_a=a;
		_b=b;
		_weight=weight;
	}
	public bool Selected {
		get {
			return selected;
		}
		set {
			selected = value;
		}
	}
	
	public Location B {
		get {
			return _b;
		}
		set {
			_b = value;
		}
	}
	public Location A {
		get {
			return _a;
		}
		set {
			_a = value;
		}
	}
	public int Weight {
		get {
			return _weight;
		}
		set {
			_weight=value;
		}
	}
}

public class Location {
	private int _identifier;
	
	/// <summary>
	/// Leaves the identifier at 0 until it is set.
	/// </summary>
	public Location () {
	
	}
	public Location(int id) {
		_identifier=id;
	}
	
	public int Identifier {
		get {
			return _identifier;
		}
		set {
			_identifier=value;
		}
	}
	
	public override string ToString() {
		return _identifier.ToString();
	}
}
