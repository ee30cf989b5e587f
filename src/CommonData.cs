/*
 * A serializable holder for one Discount; the example fills it with a fresh Discount.
 */
using System;

[Serializable]
public class CommonData
{
	public Discount Discount;
}
