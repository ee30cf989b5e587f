/*
 * An empty serializable class with no fields or behaviour.
 */
using System;

[Serializable]
public class Caltavo
{
}
