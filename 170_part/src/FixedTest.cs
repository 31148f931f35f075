using System;

// A CLASS THAT IS ACCESSED THROUGH FIXED
class Point {
	public int x, y;
}

class FixedTest2
{
	/// <summary>
	/// Doubles *p in place; with 5 in x this stores 10, printing "10 6".
	/// </summary>
	static unsafe void DoubleSum (int* p) {
		int t = *p;
		*p = t + t;
	}

	static unsafe void Main ()
	{
		Point p = new Point ();
		p.x = 5;
		p.y = 6;
		// fixed pins p so the GC cannot move it while DoubleSum writes through pp.
		fixed (int *pp = &p.x)
			DoubleSum (pp);
		System.Console.WriteLine ("{0} {1}", p.x, p.y);
	}
}
