#region using
#endregion
	
/// <summary>
/// Reply body with 'success' read as a string, so compare it as text rather than as a bool.
/// </summary>
public class responsebody
{
	#region Properties
	
	/// <summary>
	/// Gets and Sets string property called 'success'
	/// </summary>
	public string success
	{
		get
		{
			return _success;
		}
		set
		{
			_success = value;
		}
	}
	
	/// <summary>
	/// Gets and Sets string property called 'message'
	/// </summary>
	public string message
	{
		get
		{
			return _message;
		}
		set
		{
			_message = value;
		}
	}
	#endregion
	#region Class Members
	private string _success;
	private string _message;
	#endregion
}
