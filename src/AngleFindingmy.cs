using UnityEngine;

public class AngleFindingmy : MonoBehaviour
{
	public static AngleFindingmy _inst;
	// The race's direction markers, in order.
	public GameObject[] AngleDestination;
	public static int lengthOfAngleDestinations;
	// The marker to show next.
	public static int index_v;

	void Awake()
	{
		_inst = this;
		lengthOfAngleDestinations = AngleDestination.Length;
		index_v = 0;
	}
}
