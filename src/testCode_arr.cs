#region using
#endregion

/// <summary>
/// One test entry inside PushReportData.testCode_arr. The lower-case, underscored names are kept
/// because they are the serialized keys.
/// </summary>
public class testCode_arr
{
    #region Properties
    /// <summary>
    /// Gets and Sets string property called 'testCode'
    /// </summary>
    public string testCode
    {
        get
        {
            return _testCode;
        }
        set
        {
            _testCode = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'testName'
    /// </summary>
    public string testName
    {
        get
        {
            return _testName;
        }
        set
        {
            _testName = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'vialNo'
    /// </summary>
    public string vialNo
    {
        get
        {
            return _vialNo;
        }
        set
        {
            _vialNo = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'testStatus'
    /// </summary>
    public string testStatus
    {
        // Status and reject reason are plain strings. A reject reason may be empty or null for
        // non-rejected tests; no rule ties them together here.
        get
        {
            return _testStatus;
        }
        set
        {
            _testStatus = value;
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
    #endregion
    #region Class Members
    private string _testCode;
    private string _testName;
    private string _vialNo;
    private string _testStatus;
    private string _testRejectReason;
    #endregion
}
