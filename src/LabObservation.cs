#region using
#endregion    

/// <summary>
/// Result row for one lab observation. Every field is a string, including dates, times and numeric
/// ranges, so no parsing or range checking happens here.
/// </summary>
public class LabObservation
{
    #region Properties
    /// <summary>
    /// Gets and Sets string property called 'HISLedgertransactionno'
    /// </summary>
    public string HISLedgertransactionno
    {
        // Property names double as JSON keys under Newtonsoft.Json's default naming, so renaming a
        // property changes the wire format.
        get
        {
            return _HISLedgertransactionno;
        }
        set
        {
            _HISLedgertransactionno = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'HISTestID'
    /// </summary>
    public string HISTestID
    {
        get
        {
            return _HISTestID;
        }
        set
        {
            _HISTestID = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'LabObservation_ID'
    /// </summary>
    public string LabObservation_ID
    {
        get
        {
            return _LabObservation_ID;
        }
        set
        {
            _LabObservation_ID = value;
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
    /// Gets and Sets string property called 'Result_Date'
    /// </summary>
    public string Result_Date
    {
        // Date and time are kept as two separate strings; neither is validated nor combined here.
        get
        {
            return _Result_Date;
        }
        set
        {
            _Result_Date = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Result_Time'
    /// </summary>
    public string Result_Time
    {
        get
        {
            return _Result_Time;
        }
        set
        {
            _Result_Time = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Value'
    /// </summary>
    public string Value
    {
        get
        {
            return _Value;
        }
        set
        {
            _Value = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Description'
    /// </summary>
    public string Description
    {
        get
        {
            return _Description;
        }
        set
        {
            _Description = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MinValue'
    /// </summary>
    public string MinValue
    {
        // Kept as a string, so comparing it with Value needs explicit parsing. An empty or
        // non-numeric value is not rejected here.
        get
        {
            return _MinValue;
        }
        set
        {
            _MinValue = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MaxValue'
    /// </summary>
    public string MaxValue
    {
        get
        {
            return _MaxValue;
        }
        set
        {
            _MaxValue = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'LabObservationName'
    /// </summary>
    public string LabObservationName
    {
        get
        {
            return _LabObservationName;
        }
        set
        {
            _LabObservationName = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ReadingFormat'
    /// </summary>
    public string ReadingFormat
    {
        get
        {
            return _ReadingFormat;
        }
        set
        {
            _ReadingFormat = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'DisplayReading'
    /// </summary>
    public string DisplayReading
    {
        get
        {
            return _DisplayReading;
        }
        set
        {
            _DisplayReading = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'OrganismID'
    /// </summary>
    public string OrganismID
    {
        get
        {
            return _OrganismID;
        }
        set
        {
            _OrganismID = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ParamEnteredBy'
    /// </summary>
    public string ParamEnteredBy
    {
        get
        {
            return _ParamEnteredBy;
        }
        set
        {
            _ParamEnteredBy = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ParamEnteredByName'
    /// </summary>
    public string ParamEnteredByName
    {
        get
        {
            return _ParamEnteredByName;
        }
        set
        {
            _ParamEnteredByName = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MacReading'
    /// </summary>
    public string MacReading
    {
        get
        {
            return _MacReading;
        }
        set
        {
            _MacReading = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'dtMacEntry'
    /// </summary>
    public string dtMacEntry
    {
        // Keeps the original casing. JSON key matching depends on the serializer's case settings,
        // so don't change case casually.
        get
        {
            return _dtMacEntry;
        }
        set
        {
            _dtMacEntry = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MachineID'
    /// </summary>
    public string MachineID
    {
        get
        {
            return _MachineID;
        }
        set
        {
            _MachineID = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Updatedate'
    /// </summary>
    public string Updatedate
    {
        get
        {
            return _Updatedate;
        }
        set
        {
            _Updatedate = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'flag'
    /// </summary>
    public string flag
    {
        // Lower-case 'flag', unlike 'Flag' in PushStatus. The two names are not interchangeable
        // for case-sensitive consumers.
        get
        {
            return _flag;
        }
        set
        {
            _flag = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Method'
    /// </summary>
    public string Method
    {
        get
        {
            return _Method;
        }
        set
        {
            _Method = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MinCritical'
    /// </summary>
    public string MinCritical
    {
        // Critical limits are strings like MinValue and MaxValue, with no check that the minimum
        // is below the maximum.
        get
        {
            return _MinCritical;
        }
        set
        {
            _MinCritical = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MaxCritical'
    /// </summary>
    public string MaxCritical
    {
        get
        {
            return _MaxCritical;
        }
        set
        {
            _MaxCritical = value;
        }
    }
    #endregion
    #region Class Members
    private string _HISLedgertransactionno;
    private string _HISTestID;
    private string _LabObservation_ID;
    private string _Test_ID;
    private string _Result_Date;
    private string _Result_Time;
    private string _Value;
    private string _Description;
    private string _MinValue;
    private string _MaxValue;
    private string _LabObservationName;
    private string _ReadingFormat;
    private string _DisplayReading;
    private string _OrganismID;
    private string _ParamEnteredBy;
    private string _ParamEnteredByName;
    private string _MacReading;
    private string _dtMacEntry;
    private string _MachineID;
    private string _Updatedate;
    private string _flag;
    private string _Method;
    private string _MinCritical;
    private string _MaxCritical;
    #endregion
}
