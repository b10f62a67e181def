#region using
#endregion    

/// <summary>
/// Record linking a comment text to a ledger transaction and test. All three fields start as null
/// and nothing here checks or trims them, so callers must handle missing values.
/// </summary>
public class LabObservationcomment
{
    #region Properties
    /// <summary>
    /// Gets and Sets string property called 'LedgerTransactionNo'
    /// </summary>
    public string LedgerTransactionNo
    {
        get
        {
            return _LedgerTransactionNo;
        }
        set
        {
            _LedgerTransactionNo = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Test_ID'
    /// </summary>
    public string Test_ID
    {
        get
        {
            return _Test_ID;
        }
        set
        {
            _Test_ID = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'comments'
    /// </summary>
    public string comments
    {
        get
        {
            return _comments;
        }
        set
        {
            _comments = value;
        }
    }
    #endregion
    #region Class Members
    private string _LedgerTransactionNo;
    private string _Test_ID;
    private string _comments;
    #endregion
}
