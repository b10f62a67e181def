#region using
#endregion
	
/// <summary>
/// Status update for one test, keyed by the same Lupin/Tellevik identifier pairs as PushStatus.
/// </summary>
public class PushStatusData
{
	#region Properties
	
	/// <summary>
	/// Gets and Sets string property called 'LedgerTransactionNo_Lupin'
	/// </summary>
	public string LedgerTransactionNo_Lupin
	{
		get
		{
			return _LedgerTransactionNo_Lupin;
		}
		set
		{
			_LedgerTransactionNo_Lupin = value;
		}
	}
	
	/// <summary>
	/// Gets and Sets string property called 'PloTest_ID_Lupin'
	/// </summary>
	public string PloTest_ID_Lupin
	{
		get
		{
			return _PloTest_ID_Lupin;
		}
		set
		{
			_PloTest_ID_Lupin = value;
		}
	}
	
	/// <summary>
	/// Gets and Sets string property called 'LedgerTransactionNo_Tellevik'
	/// </summary>
	public string LedgerTransactionNo_Tellevik
	{
		get
		{
			return _LedgerTransactionNo_Tellevik;
		}
		set
		{
			_LedgerTransactionNo_Tellevik = value;
		}
	}
	
	/// <summary>
	/// Gets and Sets string property called 'TestCode_Tellevik'
	/// </summary>
	public string TestCode_Tellevik
	{
		get
		{
			return _TestCode_Tellevik;
		}
		set
		{
			_TestCode_Tellevik = value;
		}
	}
	
	/// <summary>
	/// Gets and Sets string property called 'testRejectReason'
	/// </summary>
	public string testRejectReason
	{
		get
		{
			return _testRejectReason;
		}
		set
		{
			_testRejectReason = value;
		}
	}
	
	/// <summary>
	/// Gets and Sets string property called 'StatusVal'
	/// </summary>
	public string StatusVal
	{
		// StatusVal and StatusDate are free strings. A date is not parsed, and an empty value is
		// passed through unchanged.
		get
		{
			return _StatusVal;
		}
		set
		{
			_StatusVal = value;
		}
	}
	
	/// <summary>
	/// Gets and Sets string property called 'StatusDate'
	/// </summary>
	public string StatusDate
	{
		get
		{
			return _StatusDate;
		}
		set
		{
			_StatusDate = value;
		}
	}
	#endregion
	#region Class Members
	private string _LedgerTransactionNo_Lupin;
	private string _PloTest_ID_Lupin;
	private string _LedgerTransactionNo_Tellevik;
	private string _TestCode_Tellevik;
	private string _testRejectReason;
	private string _StatusVal;
	private string _StatusDate;
	#endregion
}
