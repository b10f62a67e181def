#region using
using System.Collections.Generic;
#endregion

/// <summary>
/// Report payload for one request. The property names match the JSON keys, including
/// 'testCode_arr', which shares its name with the element type.
/// </summary>
public class PushReportData
{
    #region Properties
    /// <summary>
    /// Gets and Sets string property called 'crNo'
    /// </summary>
    public string crNo
    {
        get
        {
            return _crNo;
        }
        set
        {
            _crNo = value;
        }
    }
    /// <summary>
    /// Gets and Sets string property called 'facilityId'
    /// </summary>
    public string facilityId
    {
        get
        {
            return _facilityId;
        }
        set
        {
            _facilityId = value;
        }
    }
    /// <summary>
    /// Gets and Sets string property called 'episodeCode'
    /// </summary>
    public string episodeCode
    {
        get
        {
            return _episodeCode;
        }
        set
        {
            _episodeCode = value;
        }
    }
    /// <summary>
    /// Gets and Sets string property called 'patName'
    /// </summary>
    public string patName
    {
        get
        {
            return _patName;
        }
        set
        {
            _patName = value;
        }
    }
    /// <summary>
    /// Gets and Sets string property called 'reqNo'
    /// </summary>
    public string reqNo
    {
        get
        {
            return _reqNo;
        }
        set
        {
            _reqNo = value;
        }
    }
    /// <summary>
    /// Gets and Sets string property called 'testDate'
    /// </summary>
    public string testDate
    {
        get
        {
            return _testDate;
        }
        set
        {
            _testDate = value;
        }
    }
    /// <summary>
    /// Gets and Sets string property called 'reportData'
    /// </summary>
    public string reportData
    {
        // Report content is one string. Any encoding of the report is decided by the caller that
        // fills it.
        get
        {
            return _reportData;
        }
        set
        {
            _reportData = value;
        }
    }
    /// <summary>
    /// Gets and Sets List property called 'testCode_arr'
    /// </summary>
    public List<testCode_arr> testCode_arr
    {
        // Starts as null, not an empty list. Callers must assign a list before adding items, and
        // may send null when no tests are present.
        get
        {
            return _testCode_arr;
        }
        set
        {
            _testCode_arr = value;
        }
    }
    #endregion
    #region Class Members
    private string _crNo;
    private string _facilityId;
    private string _episodeCode;
    private string _patName;
    private string _reqNo;
    private string _testDate;
    private string _reportData;
    private List<testCode_arr> _testCode_arr;
    #endregion
}
