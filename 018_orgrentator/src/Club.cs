/*
 * Stores club members in an untyped list and passes each, in insertion order, to a caller-supplied
 * display callback.
 */
using System.Collections;

namespace org.rentator
{
	public struct Member
	{
		public Member(string name, string phone) 
		{ 
			this.name = name; 
			this.phone = phone; 
		}
		public string name;
		public string phone;
	}

	public class Club
	{
		ArrayList list = new ArrayList();

		public void AddMember(Member m) 
		{ 
			list.Add(m); 
		}

		public void DisplayMember(DisplayCallback disp) 
		{ 
			// Callbacks receive copies, so their edits leave stored members unchanged.
			foreach(Member m in list) 
				disp(m); 
		} 
	}

	public delegate void DisplayCallback(Member mb);
}
