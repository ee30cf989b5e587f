/*
 * A serializable flag that says whether a discount is available; it is false until something sets
 * it.
 */
using System;

[Serializable]
public class Discount
{
	public bool isAvailable;
}
