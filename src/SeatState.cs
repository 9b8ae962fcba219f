/*
 * Plain data holder for one seat's state. Each property reads and writes its own private field
 * with no checks, so every value is whatever the caller last set.
 */
using System;

public class SeatState
{
    
    private string seatid;
    /// <summary>
    /// Plain ints default to 0, so an unset OperType or RealNoSeat cannot be told apart from an
    /// explicit 0.
    /// </summary>
    private int operType;
    private string code;
    private string msg;
    /// <summary>
    /// These two are nullable, so their default of null stays distinct from 0.
    /// </summary>
    private Nullable<int> realbAtive;
    private Nullable<int> realbSaled;
    private string newSText;
    private int realNoSeat;

    public string Seatid
    {
        get=> seatid;
        set=> seatid=value;
    }

    public int OperType
    {
        get=> operType;
        set=> operType=value;
    }

    public string Code
    {
        get=> code;
        set=> code=value;
    }

    public string Msg
    {
        get=> msg;
        set=> msg=value;
    }

    public Nullable<int> RealbAtive
    {
        get=> realbAtive;
        set=> realbAtive=value;
    }

    public Nullable<int> RealbSaled
    {
        get=> realbSaled;
        set=> realbSaled=value;
    }

    public string NewSText
    {
        get=> newSText;
        set=> newSText=value;
    }

    public int RealNoSeat
    {
        get=> realNoSeat;
        set=> realNoSeat=value;
    }
}
