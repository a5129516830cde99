namespace Quaveno.Service.Shared.DisplayStudio
{
	/// <summary>   Interface for clone. </summary>
	public interface IClone
	{
		/// <summary>   Clones this object. </summary>
		/// <returns>   A copy of this object. </returns>
		object Clone();
	}
}
