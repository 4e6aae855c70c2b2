/// <summary>
/// Holds a single, lazily created shared count of hints.
/// </summary>
public class Stats {
	
	private static Stats _instance = null;
	public int numHints;
	
	public static Stats Instance(){
		if(_instance == null){
			_instance = new Stats();
		}
		return _instance;
	}
}
