// Stand-in for the Unity UI text label (UnityEngine.UI.Text): it keeps its text and shows it.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";

		internal override string Show()
		{
			return "text \"" + this.text + "\"";
		}
	}
}
