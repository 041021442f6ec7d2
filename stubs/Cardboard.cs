// Stand-in for the Cardboard SDK: the viewer's trigger is the input button Trigger.
public class Cardboard {
	public static Cardboard SDK = new();
	public bool Triggered => UnityEngine.Input.GetButtonDown("Trigger");
}
