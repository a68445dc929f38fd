/*
 * Declares an interface for types that expose a read-only timestamp.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public interface IHaveTimestamp
	{
		DateTime Timestamp { get; }
	}
}
