/*
 * Holds one arcade game record as a change-tracking business object: descriptive and driver
 * fields, audit user and date fields, two child collections of ROMs and memory maps, and stored
 * counts of related child rows. Every property setter raises a changing notification, stores the
 * value, sets Modified and raises a changed notification; the profile-field setters first return
 * early when the value is unchanged. Modified also reports true whenever either collection or its
 * items report changes. Clear, Assign and MakeNew write fields directly and then raise
 * notifications in bulk, and Clone builds a copy through Assign. LockObject stops the Modified
 * flag here from changing and locks both collections until UnlockObject; IsValid records every
 * rule failure in Errors instead of stopping at the first.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
//------------------------------------------------------------------------------
/// <summary>
/// Summary description for Game
/// </summary>
[Serializable()]
[CLSCompliant(true)]
[DataContract]
[DebuggerDisplay("GameID = {GameID}, Modified = {Modified}")]
//------------------------------------------------------------------------------
public class Game : BaseClass, ICloneable
{
    //--------------------------------------------------------------------------
    #region Private Fields
    //--------------------------------------------------------------------------
    private int                 m_iGameID;
    private string              m_Game_Name;
    /// <summary>
    /// A value of 0 means no manufacturer is set, and IsValid reports it as missing. This field is
    /// also one of the three values IsDuplicate compares.
    /// </summary>
    private int                 m_iManufacturerID;
    /// <summary>
    /// IsDuplicate compares this value together with the manufacturer id and the game name.
    /// </summary>
    private int                 m_iYearReleased;
    private string              m_Cpu_Type;
    private string              m_Display_Type;
    private string              m_Resolution;
    private string              m_Orientation;
    private string              m_Controls;
    private int                 m_iNumberOfPlayers;
    /// <summary>
    /// Kept as text rather than a number. Both the constructor and Clear start it at "0", and its
    /// setter turns null into "0" rather than into an empty string.
    /// </summary>
    private string              m_Number_Of_Simultaneous_Players;
    private int                 m_iNumberOfButtons;
    private int                 m_iAudioChannels;
    /// <summary>
    /// m_Status through m_Graphics back the MameDriver* and MameSourceFile properties. IsValid caps
    /// each of them at 50 characters, except the source file, which is capped at 128.
    /// </summary>
    private string              m_Status;
    private string              m_Emulation;
    private string              m_Color;
    private string              m_Sound;
    private string              m_Save_State;
    private string              m_Palette_Size;
    private string              m_Source_File;
    private string              m_Cocktail;
    private string              m_Protection;
    private string              m_Graphics;
    private string              m_Platform;
    private int                 m_iAddedByID;
    /// <summary>
    /// Set to the current time by the constructor and by Clear, so a fresh object already passes
    /// the DateAdded required check in IsValid.
    /// </summary>
    private DateTime            m_dtDateAdded;
    private int                 m_iUpdatedByID;
    /// <summary>
    /// DateTime.MinValue means the record has never been updated. IsValid accepts that value and
    /// rejects only real dates earlier than 1900.
    /// </summary>
    private DateTime            m_dtDateUpdated;
    private bool                m_bActive;
    /// <summary>
    /// This field and the next two hold display text that sits beside the matching ids. Assign
    /// copies them, and IsValid never checks them.
    /// </summary>
    private string              m_Manufacturer_Name;
    private string              m_AddedBy;
    private string              m_UpdatedBy;
    /// <summary>
    /// Created in the constructor and created again after deserialization if it comes back null.
    /// Clear, Assign and MakeNew act on this same instance and never replace it.
    /// </summary>
    private GameRomCollection   m_colGameRoms;
    private GameMemoryMapCollection m_colGameMemoryMaps;
    /// <summary>
    /// Backs ArcadePartGamesCount, not GameScreenShotsCount; GameScreenShotsCount reads
    /// m_iGameScreenshotCount instead.
    /// </summary>
    private int                 m_iScreenShotCount;
    private int                 m_iPcbCount;
    private int                 m_iRelatedGamesCount;
    /// <summary>
    /// AllChildrenLoaded compares this stored count against GameRoms.Count to decide whether every
    /// ROM row has been loaded.
    /// </summary>
    private int                 m_iGameRomCount;
    private int                 m_iGameDipswitchCount;
    private int                 m_iGameGenreCount;
    /// <summary>
    /// AllChildrenLoaded compares this stored count against GameMemoryMaps.Count in the same way it
    /// checks the ROMs.
    /// </summary>
    private int                 m_iGameMemoryMapCount;
    private int                 m_iGameScreenshotCount;
    private int                 m_iGameRomSetCount;

    
    //--------------------------------------------------------------------------
    #endregion // Private Fields
    //--------------------------------------------------------------------------

    //--------------------------------------------------------------------------
    #region Constructors and Serialization
    //--------------------------------------------------------------------------
    /// <summary>
    /// Constructor
    /// </summary>
    //--------------------------------------------------------------------------
    public Game()
    {
        // Fields are set directly instead of through the setters, so building an object raises no
        // notifications and never sets Modified.
        m_iGameID = 0;
        m_Game_Name = string.Empty;
        m_iManufacturerID = 0;
        m_iYearReleased = 0;
        m_Cpu_Type = string.Empty;
        m_Display_Type = string.Empty;
        m_Resolution = string.Empty;
        m_Orientation = string.Empty;
        m_Controls = string.Empty;
        m_iNumberOfPlayers = 0;
        m_Number_Of_Simultaneous_Players = "0";
        m_iNumberOfButtons = 0;
        m_iAudioChannels = 0;
        m_Status = string.Empty;
        m_Emulation = string.Empty;
        m_Color = string.Empty;
        m_Sound = string.Empty;
        m_Save_State = string.Empty;
        m_Palette_Size = string.Empty;
        m_Source_File = string.Empty;
        m_Cocktail = string.Empty;
        m_Protection = string.Empty;
        m_Graphics = string.Empty;
        m_Platform = string.Empty;
        m_iAddedByID = 0;
        // A new object is stamped with the current local time. DateUpdated, in contrast, starts at
        // MinValue, which marks the record as never updated.
        m_dtDateAdded = DateTime.Now;
        m_iUpdatedByID = 0;
        m_dtDateUpdated = DateTime.MinValue;
        m_bActive = true;
        m_Manufacturer_Name = string.Empty;
        m_AddedBy = string.Empty;
        m_UpdatedBy = string.Empty;
        // Both collections exist from construction onward, so the Modified getter and
        // AllChildrenLoaded can read them right away.
        m_colGameRoms = new GameRomCollection();
        m_colGameMemoryMaps = new GameMemoryMapCollection();
        m_iScreenShotCount = 0;
        m_iPcbCount = 0;
        m_iRelatedGamesCount = 0;
        m_iGameRomCount = 0;
        m_iGameDipswitchCount = 0;
        m_iGameGenreCount = 0;
        m_iGameMemoryMapCount = 0;
        m_iGameScreenshotCount = 0;
        m_iGameRomSetCount = 0;

    }

    //--------------------------------------------------------------------------
    /// <summary>
    /// This method is called when an object of this type is deserialized.
    /// </summary>
    /// <param name="o"></param>
    //--------------------------------------------------------------------------
    [OnDeserialized]
    private void OnDeserialized(StreamingContext o)
    {
        // Data contract deserialization does not run the constructor. A collection missing from
        // the stream would therefore stay null and break the Modified getter, Clear and Assign, so
        // it is created here.
        if (m_colGameRoms == null)
        {
            m_colGameRoms = new GameRomCollection();
        }

        if (m_colGameMemoryMaps == null)
        {
            m_colGameMemoryMaps = new GameMemoryMapCollection();
        }
    }
        
    //--------------------------------------------------------------------------
    /// <summary>
    /// Clear this object to its default empty state
    /// </summary>
    //--------------------------------------------------------------------------
    public override void Clear()
    {
        // The base class resets its own state first. The fields of this class are then set back to
        // the same defaults the constructor uses.
        base.Clear();
        m_iGameID = 0;
        m_Game_Name = string.Empty;
        m_iManufacturerID = 0;
        m_iYearReleased = 0;
        m_Cpu_Type = string.Empty;
        m_Display_Type = string.Empty;
        m_Resolution = string.Empty;
        m_Orientation = string.Empty;
        m_Controls = string.Empty;
        m_iNumberOfPlayers = 0;
        m_Number_Of_Simultaneous_Players = "0";
        m_iNumberOfButtons = 0;
        m_iAudioChannels = 0;
        m_Status = string.Empty;
        m_Emulation = string.Empty;
        m_Color = string.Empty;
        m_Sound = string.Empty;
        m_Save_State = string.Empty;
        m_Palette_Size = string.Empty;
        m_Source_File = string.Empty;
        m_Cocktail = string.Empty;
        m_Protection = string.Empty;
        m_Graphics = string.Empty;
        m_Platform = string.Empty;
        m_iAddedByID = 0;
        // Clear gives DateAdded a new current timestamp instead of MinValue, so a cleared object
        // still passes the DateAdded required check.
        m_dtDateAdded = DateTime.Now;
        m_iUpdatedByID = 0;
        m_dtDateUpdated = DateTime.MinValue;
        m_bActive = true;
        m_Manufacturer_Name = string.Empty;
        m_AddedBy = string.Empty;
        m_UpdatedBy = string.Empty;
        // The collections are emptied in place. Any code holding a reference from GameRoms or
        // GameMemoryMaps sees them empty afterwards.
        m_colGameRoms.Clear();
        m_colGameMemoryMaps.Clear();
        m_iScreenShotCount = 0;
        m_iPcbCount = 0;
        m_iRelatedGamesCount = 0;
        m_iGameRomCount = 0;
        m_iGameDipswitchCount = 0;
        m_iGameGenreCount = 0;
        m_iGameMemoryMapCount = 0;
        m_iGameScreenshotCount = 0;
        m_iGameRomSetCount = 0;
      
        // A single notification named "Clear" stands in for all the per-property notifications,
        // because the fields above were written directly.
        NotifyPropertyChanged("Clear");
        // This is done last so the reset object reads as unchanged. It has no effect while the
        // object is locked. The getter can still return true if either collection reports its own
        // changes.
        Modified = false;
    }
    
    //--------------------------------------------------------------------------
    /// <summary>
    /// Copy all fields from BaseClass item to this object.
    /// </summary>
    /// <param name="p_item">BaseClass item</param>
    //--------------------------------------------------------------------------
    public override void Assign(BaseClass p_item)
    {
        // The base class copies its part before the type check below runs.
        base.Assign(p_item);

        // Any BaseClass that is not a Game is rejected with a BaseException, because the
        // field-by-field copy below needs Game members.
        if (!(p_item is Game))
        {
            throw new BaseException("Invalid Assignment in Game");
        }
        Game item = (Game)p_item;
        // Values are copied straight into the fields, so no per-property notifications fire and
        // Modified is not touched until the step near the end.
        m_iGameID = item.GameID;
        m_Game_Name = item.GameName;
        m_iManufacturerID = item.ManufacturerID;
        m_iYearReleased = item.YearReleased;
        m_Cpu_Type = item.CpuType;
        m_Display_Type = item.DisplayType;
        m_Resolution = item.Resolution;
        m_Orientation = item.Orientation;
        m_Controls = item.Controls;
        m_iNumberOfPlayers = item.NumberOfPlayers;
        m_Number_Of_Simultaneous_Players = item.NumberOfSimultaneousPlayers;
        m_iNumberOfButtons = item.NumberOfButtons;
        m_iAudioChannels = item.AudioChannels;
        m_Status = item.MameDriverStatus;
        m_Emulation = item.MameDriverEmulation;
        m_Color = item.MameDriverColor;
        m_Sound = item.MameDriverSound;
        m_Save_State = item.MameDriverSaveState;
        m_Palette_Size = item.MameDriverPaletteSize;
        m_Source_File = item.MameSourceFile;
        m_Cocktail = item.MameDriverCocktail;
        m_Protection = item.MameDriverProtection;
        m_Graphics = item.MameDriverGraphics;
        m_Platform = item.Platform;
        m_iAddedByID = item.AddedByID;
        m_dtDateAdded = item.DateAdded;
        m_iUpdatedByID = item.UpdatedByID;
        m_dtDateUpdated = item.DateUpdated;
        m_bActive = item.Active;
        m_Manufacturer_Name = item.ManufacturerName;
        m_AddedBy = item.AddedBy;
        m_UpdatedBy = item.UpdatedBy;
        // The source items are assigned into this object's own collection instances, so the
        // source's collection references are not taken over.
        m_colGameRoms.Assign(item.GameRoms);
        m_colGameMemoryMaps.Assign(item.GameMemoryMaps);
        // The source's ArcadePartGamesCount lands in m_iScreenShotCount, which is the field that
        // ArcadePartGamesCount reads.
        m_iScreenShotCount = item.ArcadePartGamesCount;
        m_iPcbCount = item.PCBCount;
        m_iRelatedGamesCount = item.PcbRelatedGamesCount;
        m_iGameRomCount = item.GameRomsCount;
        m_iGameDipswitchCount = item.GameDipswitchesCount;
        m_iGameGenreCount = item.GameGenresCount;
        m_iGameMemoryMapCount = item.GameMemoryMapsCount;
        m_iGameScreenshotCount = item.GameScreenShotsCount;
        m_iGameRomSetCount = item.GameRomSetsCount;
        // Copies the source's combined flag, which includes its collection states. The setter
        // skips this while the object is locked.
        Modified = item.Modified;
        // A single bulk notification replaces the per-field notifications that the direct writes
        // above skipped.
        NotifyAllPropertiesChanged();
    }
    //--------------------------------------------------------------------------
    #endregion // Constructors and Serialization
    //--------------------------------------------------------------------------

    //--------------------------------------------------------------------------
    #region Public Properties
    //--------------------------------------------------------------------------
    /// <summary>
    /// Modified
    /// </summary>
    [DataMember]
    public override bool Modified
    {
        get 
        {
            // The game counts as modified when either child collection, or any item in it, reports
            // a change, even if the base flag is false. For example, editing one ROM inside
            // GameRoms makes this return true.
            if (m_colGameRoms.Modified || m_colGameRoms.ItemsModified)
            {
                return true;
            }
            if (m_colGameMemoryMaps.Modified || m_colGameMemoryMaps.ItemsModified)
            {
                return true;
            }
            // When neither collection has changes, the result falls back to the base flag, which
            // the property setters below set.
            return base.Modified;
        }
        set 
        {
            // While the object is locked, writes to Modified are ignored. Property setters still
            // store new values, but they cannot raise the flag.
            if (!ObjectLocked)
            {
                base.Modified = value;    
            }
        }
    }

    /// <summary>
    /// GameID - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Game", Description = "The Game ID of the Games.")]
    public int GameID
    {
        get{ return m_iGameID; }
        set
        { 
            // Returning early on an equal value keeps a same-value assignment from firing events
            // or marking the object modified. Every profile property below follows this pattern.
            if (value == m_iGameID) { return; }
            // The changing notification fires before the write, so handlers still see the old
            // value. The changed notification fires after Modified is set.
            NotifyPropertyChanging("GameID");
            m_iGameID = value;
            Modified = true;
            NotifyPropertyChanged("GameID");
        }
    }
    /// <summary>
    /// GameName - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Game Name", Description = "The Game Name of the Games.")]
    [Required(ErrorMessage = "Game Name is required.")]
    [StringLength(128)]
    public string GameName
    {
        get{ return m_Game_Name; }
        set
        { 
            if (value == m_Game_Name) { return; }
            NotifyPropertyChanging("GameName");
            // A null value is stored as an empty string, so the string properties are never null.
            // The equality test runs before this coercion, so assigning null when the field
            // already holds "" still passes the test, stores "", and marks the object modified.
            m_Game_Name = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("GameName");
        }
    }
    /// <summary>
    /// ManufacturerID - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Manufacturer", Description = "The Manufacturer ID of the Games.")]
    [Required(ErrorMessage = "Manufacturer is required.")]
    public int ManufacturerID
    {
        get{ return m_iManufacturerID; }
        set
        { 
            if (value == m_iManufacturerID) { return; }
            NotifyPropertyChanging("ManufacturerID");
            m_iManufacturerID = value;
            Modified = true;
            NotifyPropertyChanged("ManufacturerID");
        }
    }
    /// <summary>
    /// YearReleased - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Year Released", Description = "The Year Released of the Games.")]
    public int YearReleased
    {
        get{ return m_iYearReleased; }
        set
        { 
            if (value == m_iYearReleased) { return; }
            NotifyPropertyChanging("YearReleased");
            m_iYearReleased = value;
            Modified = true;
            NotifyPropertyChanged("YearReleased");
        }
    }
    /// <summary>
    /// CpuType - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Cpu Type", Description = "The Cpu Type of the Games.")]
    [StringLength(25)]
    public string CpuType
    {
        get{ return m_Cpu_Type; }
        set
        { 
            if (value == m_Cpu_Type) { return; }
            NotifyPropertyChanging("CpuType");
            m_Cpu_Type = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("CpuType");
        }
    }
    /// <summary>
    /// DisplayType - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Display Type", Description = "The Display Type of the Games.")]
    [StringLength(25)]
    public string DisplayType
    {
        get{ return m_Display_Type; }
        set
        { 
            if (value == m_Display_Type) { return; }
            NotifyPropertyChanging("DisplayType");
            m_Display_Type = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("DisplayType");
        }
    }
    /// <summary>
    /// Resolution - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Resolution", Description = "The Resolution of the Games.")]
    [StringLength(25)]
    public string Resolution
    {
        get{ return m_Resolution; }
        set
        { 
            if (value == m_Resolution) { return; }
            NotifyPropertyChanging("Resolution");
            m_Resolution = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("Resolution");
        }
    }
    /// <summary>
    /// Orientation - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Orientation", Description = "The Orientation of the Games.")]
    [StringLength(1)]
    public string Orientation
    {
        get{ return m_Orientation; }
        set
        { 
            if (value == m_Orientation) { return; }
            NotifyPropertyChanging("Orientation");
            // The declared length is one character. IsValid reports anything longer as an
            // Orientation error.
            m_Orientation = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("Orientation");
        }
    }
    /// <summary>
    /// Controls - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Controls", Description = "The Controls of the Games.")]
    [StringLength(512)]
    public string Controls
    {
        get{ return m_Controls; }
        set
        { 
            if (value == m_Controls) { return; }
            NotifyPropertyChanging("Controls");
            m_Controls = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("Controls");
        }
    }
    /// <summary>
    /// NumberOfPlayers - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Number Of Players", Description = "The Number Of Players of the Games.")]
    public int NumberOfPlayers
    {
        get{ return m_iNumberOfPlayers; }
        set
        { 
            if (value == m_iNumberOfPlayers) { return; }
            NotifyPropertyChanging("NumberOfPlayers");
            m_iNumberOfPlayers = value;
            Modified = true;
            NotifyPropertyChanged("NumberOfPlayers");
        }
    }
    /// <summary>
    /// NumberOfSimultaneousPlayers - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Number Of Simultaneous Players", Description = "The Number Of Simultaneous Players of the Games.")]
    [StringLength(25)]
    public string NumberOfSimultaneousPlayers
    {
        get{ return m_Number_Of_Simultaneous_Players; }
        set
        { 
            if (value == m_Number_Of_Simultaneous_Players) { return; }
            NotifyPropertyChanging("NumberOfSimultaneousPlayers");
            // Null becomes "0" here, matching the constructor default. This differs from the other
            // string properties, which turn null into an empty string.
            m_Number_Of_Simultaneous_Players = value ?? "0";
            Modified = true;
            NotifyPropertyChanged("NumberOfSimultaneousPlayers");
        }
    }
    /// <summary>
    /// NumberOfButtons - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Number Of Buttons", Description = "The Number Of Buttons of the Games.")]
    public int NumberOfButtons
    {
        get{ return m_iNumberOfButtons; }
        set
        { 
            if (value == m_iNumberOfButtons) { return; }
            NotifyPropertyChanging("NumberOfButtons");
            m_iNumberOfButtons = value;
            Modified = true;
            NotifyPropertyChanged("NumberOfButtons");
        }
    }
    /// <summary>
    /// AudioChannels - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Audio Channels", Description = "The Audio Channels of the Games.")]
    public int AudioChannels
    {
        get{ return m_iAudioChannels; }
        set
        { 
            if (value == m_iAudioChannels) { return; }
            NotifyPropertyChanging("AudioChannels");
            m_iAudioChannels = value;
            Modified = true;
            NotifyPropertyChanged("AudioChannels");
        }
    }
    /// <summary>
    /// MameDriverStatus - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Mame Driver Status", Description = "The Mame Driver Status of the Games.")]
    [StringLength(50)]
    public string MameDriverStatus
    {
        get{ return m_Status; }
        set
        { 
            if (value == m_Status) { return; }
            NotifyPropertyChanging("MameDriverStatus");
            m_Status = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("MameDriverStatus");
        }
    }
    /// <summary>
    /// MameDriverEmulation - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Mame Driver Emulation", Description = "The Mame Driver Emulation of the Games.")]
    [StringLength(50)]
    public string MameDriverEmulation
    {
        get{ return m_Emulation; }
        set
        { 
            if (value == m_Emulation) { return; }
            NotifyPropertyChanging("MameDriverEmulation");
            m_Emulation = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("MameDriverEmulation");
        }
    }
    /// <summary>
    /// MameDriverColor - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Mame Driver Color", Description = "The Mame Driver Color of the Games.")]
    [StringLength(50)]
    public string MameDriverColor
    {
        get{ return m_Color; }
        set
        { 
            if (value == m_Color) { return; }
            NotifyPropertyChanging("MameDriverColor");
            m_Color = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("MameDriverColor");
        }
    }
    /// <summary>
    /// MameDriverSound - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Mame Driver Sound", Description = "The Mame Driver Sound of the Games.")]
    [StringLength(50)]
    public string MameDriverSound
    {
        get{ return m_Sound; }
        set
        { 
            if (value == m_Sound) { return; }
            NotifyPropertyChanging("MameDriverSound");
            m_Sound = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("MameDriverSound");
        }
    }
    /// <summary>
    /// MameDriverSaveState - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Mame Driver Save State", Description = "The Mame Driver Save State of the Games.")]
    [StringLength(50)]
    public string MameDriverSaveState
    {
        get{ return m_Save_State; }
        set
        { 
            if (value == m_Save_State) { return; }
            NotifyPropertyChanging("MameDriverSaveState");
            m_Save_State = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("MameDriverSaveState");
        }
    }
    /// <summary>
    /// MameDriverPaletteSize - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Mame Driver Palette Size", Description = "The Mame Driver Palette Size of the Games.")]
    [StringLength(50)]
    public string MameDriverPaletteSize
    {
        get{ return m_Palette_Size; }
        set
        { 
            if (value == m_Palette_Size) { return; }
            NotifyPropertyChanging("MameDriverPaletteSize");
            m_Palette_Size = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("MameDriverPaletteSize");
        }
    }
    /// <summary>
    /// MameSourceFile - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Mame Source File", Description = "The Mame Source File of the Games.")]
    [StringLength(128)]
    public string MameSourceFile
    {
        get{ return m_Source_File; }
        set
        { 
            if (value == m_Source_File) { return; }
            NotifyPropertyChanging("MameSourceFile");
            m_Source_File = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("MameSourceFile");
        }
    }
    /// <summary>
    /// MameDriverCocktail - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Mame Driver Cocktail", Description = "The Mame Driver Cocktail of the Games.")]
    [StringLength(50)]
    public string MameDriverCocktail
    {
        get{ return m_Cocktail; }
        set
        { 
            if (value == m_Cocktail) { return; }
            NotifyPropertyChanging("MameDriverCocktail");
            m_Cocktail = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("MameDriverCocktail");
        }
    }
    /// <summary>
    /// MameDriverProtection - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Mame Driver Protection", Description = "The Mame Driver Protection of the Games.")]
    [StringLength(50)]
    public string MameDriverProtection
    {
        get{ return m_Protection; }
        set
        { 
            if (value == m_Protection) { return; }
            NotifyPropertyChanging("MameDriverProtection");
            m_Protection = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("MameDriverProtection");
        }
    }
    /// <summary>
    /// MameDriverGraphics - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Mame Driver Graphics", Description = "The Mame Driver Graphics of the Games.")]
    [StringLength(50)]
    public string MameDriverGraphics
    {
        get{ return m_Graphics; }
        set
        { 
            if (value == m_Graphics) { return; }
            NotifyPropertyChanging("MameDriverGraphics");
            m_Graphics = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("MameDriverGraphics");
        }
    }
    /// <summary>
    /// Platform - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Platform", Description = "The Platform of the Games.")]
    [StringLength(50)]
    public string Platform
    {
        get{ return m_Platform; }
        set
        { 
            if (value == m_Platform) { return; }
            NotifyPropertyChanging("Platform");
            m_Platform = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("Platform");
        }
    }
    /// <summary>
    /// AddedByID - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Added By", Description = "The Added By ID of the Games.")]
    [Required(ErrorMessage = "Added By is required.")]
    public int AddedByID
    {
        get{ return m_iAddedByID; }
        set
        { 
            if (value == m_iAddedByID) { return; }
            NotifyPropertyChanging("AddedByID");
            m_iAddedByID = value;
            Modified = true;
            NotifyPropertyChanged("AddedByID");
        }
    }
    /// <summary>
    /// DateAdded - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Date Added", Description = "The Date Added of the Games.")]
    [Required(ErrorMessage = "Date Added is required.")]
    public DateTime DateAdded
    {
        get{ return m_dtDateAdded; }
        set
        { 
            // DateTime values compare by their ticks, so setting the same instant again is a
            // no-op.
            if (value == m_dtDateAdded) { return; }
            NotifyPropertyChanging("DateAdded");
            m_dtDateAdded = value;
            Modified = true;
            NotifyPropertyChanged("DateAdded");
        }
    }
    /// <summary>
    /// UpdatedByID - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Updated By", Description = "The Updated By ID of the Games.")]
    public int UpdatedByID
    {
        get{ return m_iUpdatedByID; }
        set
        { 
            if (value == m_iUpdatedByID) { return; }
            NotifyPropertyChanging("UpdatedByID");
            m_iUpdatedByID = value;
            Modified = true;
            NotifyPropertyChanged("UpdatedByID");
        }
    }
    /// <summary>
    /// DateUpdated - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Date Updated", Description = "The Date Updated of the Games.")]
    public DateTime DateUpdated
    {
        get{ return m_dtDateUpdated; }
        set
        { 
            if (value == m_dtDateUpdated) { return; }
            NotifyPropertyChanging("DateUpdated");
            m_dtDateUpdated = value;
            Modified = true;
            NotifyPropertyChanged("DateUpdated");
        }
    }
    /// <summary>
    /// Active - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Active", Description = "The Active of the Games.")]
    public bool Active
    {
        get{ return m_bActive; }
        set
        { 
            if (value == m_bActive) { return; }
            NotifyPropertyChanging("Active");
            m_bActive = value;
            Modified = true;
            NotifyPropertyChanged("Active");
        }
    }
    /// <summary>
    /// ManufacturerName - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Manufacturer Name", Description = "The Manufacturer Name of the Manufacturers.")]
    [StringLength(128)]
    public string ManufacturerName
    {
        get{ return m_Manufacturer_Name; }
        set
        { 
            if (value == m_Manufacturer_Name) { return; }
            NotifyPropertyChanging("ManufacturerName");
            m_Manufacturer_Name = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("ManufacturerName");
        }
    }
    /// <summary>
    /// AddedBy - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Added By", Description = "The AddedBy of the Game.")]
    [StringLength(255)]
    public string AddedBy
    {
        get{ return m_AddedBy; }
        set
        { 
            if (value == m_AddedBy) { return; }
            NotifyPropertyChanging("AddedBy");
            m_AddedBy = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("AddedBy");
        }
    }
    /// <summary>
    /// UpdatedBy - Public Profile Field Property
    /// </summary>
    [DataMember]
    [Display(Name = "Updated By", Description = "The UpdatedBy of the Game.")]
    [StringLength(255)]
    public string UpdatedBy
    {
        get{ return m_UpdatedBy; }
        set
        { 
            if (value == m_UpdatedBy) { return; }
            NotifyPropertyChanging("UpdatedBy");
            m_UpdatedBy = value ?? String.Empty;
            Modified = true;
            NotifyPropertyChanged("UpdatedBy");
        }
    }

       /// <summary>
    /// GameRoms - Public Collection Field
    /// </summary>
    [DataMember]
    public GameRomCollection GameRoms
    {
        // This returns the live collection. Changes made through it are picked up by the Modified
        // getter through the collection's own flags, not through this property.
        get { return m_colGameRoms; }
        set 
        { 
            // There is no equality check. Assigning a collection, even the same reference, always
            // raises both notifications and marks the game modified. Unlike Assign, this setter
            // replaces the stored reference.
            NotifyPropertyChanging("GameRoms");
            m_colGameRoms = value;
            Modified = true;
            NotifyPropertyChanged("GameRoms");
        }
    }

       /// <summary>
    /// GameMemoryMaps - Public Collection Field
    /// </summary>
    [DataMember]
    public GameMemoryMapCollection GameMemoryMaps
    {
        get { return m_colGameMemoryMaps; }
        set 
        { 
            NotifyPropertyChanging("GameMemoryMaps");
            m_colGameMemoryMaps = value;
            Modified = true;
            NotifyPropertyChanged("GameMemoryMaps");
        }
    }

   /// <summary>
    /// ArcadePartGamesCount - Public Child Count Field
    /// </summary>
    [DataMember]
    public int ArcadePartGamesCount
    {
        // Reads and writes m_iScreenShotCount.
        get{ return m_iScreenShotCount; }
        set
        { 
            // The count setters skip the equality check. Writing the current value again still
            // raises both notifications and sets Modified.
            NotifyPropertyChanging("ArcadePartGamesCount");
            m_iScreenShotCount = value;
            Modified = true;
            NotifyPropertyChanged("ArcadePartGamesCount");
        }
    }
    /// <summary>
    /// PCBCount - Public Child Count Field
    /// </summary>
    [DataMember]
    public int PCBCount
    {
        get{ return m_iPcbCount; }
        set
        { 
            // The change notifications use the name "PcbCount" rather than the property name
            // PCBCount, so listeners must match that spelling.
            NotifyPropertyChanging("PcbCount");
            m_iPcbCount = value;
            Modified = true;
            NotifyPropertyChanged("PcbCount");
        }
    }
    /// <summary>
    /// PcbRelatedGamesCount - Public Child Count Field
    /// </summary>
    [DataMember]
    public int PcbRelatedGamesCount
    {
        get{ return m_iRelatedGamesCount; }
        set
        { 
            NotifyPropertyChanging("PcbRelatedGamesCount");
            m_iRelatedGamesCount = value;
            Modified = true;
            NotifyPropertyChanged("PcbRelatedGamesCount");
        }
    }
    /// <summary>
    /// GameRomsCount - Public Child Count Field
    /// </summary>
    [DataMember]
    public int GameRomsCount
    {
        get{ return m_iGameRomCount; }
        set
        { 
            // This count is compared with GameRoms.Count in AllChildrenLoaded. Setting it higher
            // than the number of loaded items makes that method return false.
            NotifyPropertyChanging("GameRomsCount");
            m_iGameRomCount = value;
            Modified = true;
            NotifyPropertyChanged("GameRomsCount");
        }
    }
    /// <summary>
    /// GameDipswitchesCount - Public Child Count Field
    /// </summary>
    [DataMember]
    public int GameDipswitchesCount
    {
        get{ return m_iGameDipswitchCount; }
        set
        { 
            NotifyPropertyChanging("GameDipswitchesCount");
            m_iGameDipswitchCount = value;
            Modified = true;
            NotifyPropertyChanged("GameDipswitchesCount");
        }
    }
    /// <summary>
    /// GameGenresCount - Public Child Count Field
    /// </summary>
    [DataMember]
    public int GameGenresCount
    {
        get{ return m_iGameGenreCount; }
        set
        { 
            NotifyPropertyChanging("GameGenresCount");
            m_iGameGenreCount = value;
            Modified = true;
            NotifyPropertyChanged("GameGenresCount");
        }
    }
    /// <summary>
    /// GameMemoryMapsCount - Public Child Count Field
    /// </summary>
    [DataMember]
    public int GameMemoryMapsCount
    {
        get{ return m_iGameMemoryMapCount; }
        set
        { 
            // This count is compared with GameMemoryMaps.Count in AllChildrenLoaded.
            NotifyPropertyChanging("GameMemoryMapsCount");
            m_iGameMemoryMapCount = value;
            Modified = true;
            NotifyPropertyChanged("GameMemoryMapsCount");
        }
    }
    /// <summary>
    /// GameScreenShotsCount - Public Child Count Field
    /// </summary>
    [DataMember]
    public int GameScreenShotsCount
    {
        get{ return m_iGameScreenshotCount; }
        set
        { 
            NotifyPropertyChanging("GameScreenShotsCount");
            m_iGameScreenshotCount = value;
            Modified = true;
            NotifyPropertyChanged("GameScreenShotsCount");
        }
    }
    /// <summary>
    /// GameRomSetsCount - Public Child Count Field
    /// </summary>
    [DataMember]
    public int GameRomSetsCount
    {
        get{ return m_iGameRomSetCount; }
        set
        { 
            NotifyPropertyChanging("GameRomSetsCount");
            m_iGameRomSetCount = value;
            Modified = true;
            NotifyPropertyChanged("GameRomSetsCount");
        }
    }
    //--------------------------------------------------------------------------
    #endregion // Public Properties
    //--------------------------------------------------------------------------

    //--------------------------------------------------------------------------
    #region Public Methods
    //--------------------------------------------------------------------------
public override void MakeNew()
                {
        // Turns the current data into an unsaved record: the game id goes to 0, so IsNew returns
        // true. The name, manufacturer, year, driver fields, DateAdded and AddedByID are all kept.
        base.MakeNew();
        m_iGameID = 0;
        m_iUpdatedByID = 0;
        m_dtDateUpdated = DateTime.MinValue;
        // Each collection is given its own MakeNew call so the child items are also prepared as
        // new, rather than being cleared.
        m_colGameRoms.MakeNew();
        m_colGameMemoryMaps.MakeNew();
        // The child counts are reset because they describe rows tied to the old game id.
        m_iScreenShotCount = 0;
        m_iPcbCount = 0;
        m_iRelatedGamesCount = 0;
        m_iGameRomCount = 0;
        m_iGameDipswitchCount = 0;
        m_iGameGenreCount = 0;
        m_iGameMemoryMapCount = 0;
        m_iGameScreenshotCount = 0;
        m_iGameRomSetCount = 0;
        // Marks the copy as needing a save. The write is ignored while the object is locked.
        Modified = true;

        // Only these three notifications are raised. The counts were zeroed by direct writes above
        // and raise no notifications of their own.
        NotifyPropertyChanged("GameID");
        NotifyPropertyChanged("UpdatedByID");
        NotifyPropertyChanged("DateUpdated");
    }
 
    //--------------------------------------------------------------------------
    /// <summary>
    /// Creates a clone of this obejct
    /// </summary>
    /// <returns></returns>
    //--------------------------------------------------------------------------
    public override object Clone()
    {
        // The clone goes through Assign, so its collections are filled through their Assign
        // methods and its Modified flag matches this object.
        Game o = new Game();
        o.Assign(this);
        return o;
    }
    //--------------------------------------------------------------------------
    /// <summary>
    /// Returns true when a game is new
    /// </summary>
    /// <returns></returns>
    //--------------------------------------------------------------------------
    public override bool IsNew()
    {
        // A record is new exactly when its id is 0. MakeNew and Clear both set the id to 0.
        if (GameID == 0)
        {
            return true;
        }
        return false;
    }

    //--------------------------------------------------------------------------
    /// <summary>
    /// Test Required Fields Properties
    /// </summary>
    /// <returns></returns>
    //--------------------------------------------------------------------------
    public override bool IsValid()
    {
        // Every check below runs, and each failure adds an entry to Errors, so a caller sees all
        // problems at once.
        bool b = true;

        // Errors is emptied first, so only the results of this call remain afterwards.
        Errors.Clear();
        // MinValue counts as a missing date. Dates from MinValue up to 1900 fall to the separate
        // range check further down.
        if (DateAdded == DateTime.MinValue)
        {
            Errors.Add(new BaseErrorMessage("DateAdded is required",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.DateAddedIsRequired));
            b = false;
        }
        // Only an exact empty string fails here. A name made only of spaces passes.
        if (GameName == "")
        {
            Errors.Add(new BaseErrorMessage("GameName is required",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.GameNameIsRequired));
            b = false;
        }
        // An id of 0 means none was chosen. This check does not confirm that the id refers to an
        // existing manufacturer.
        if (ManufacturerID == 0)
        {
            Errors.Add(new BaseErrorMessage("Manufacturer is required",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.ManufacturerIsRequired));
            b = false;
        }
        if (AddedByID == 0)
        {
            Errors.Add(new BaseErrorMessage("AddedBy is required",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.AddedByIDIsRequired));
            b = false;
        }
        // Dates earlier than midnight on 1 January 1900 are rejected below.
        DateTime minimumDate = DateTime.Parse("01/01/1900 12:00:00 AM");
        // MinValue is excluded so a missing DateAdded is reported once, by the required check
        // above. For example, 31 December 1899 adds only this message, while MinValue adds only
        // the required message.
        if (DateAdded < minimumDate && DateAdded != DateTime.MinValue)
        {
            // Unlike the other failures, this message is created without a validation error code.
            Errors.Add(new BaseErrorMessage("Date Added cannot be prior to 01/01/1900"));
            b = false;
        }
        // DateUpdated is optional. MinValue, meaning never updated, passes, and only real dates
        // before 1900 fail.
        if (DateUpdated < minimumDate && DateUpdated != DateTime.MinValue)
        {
            Errors.Add(new BaseErrorMessage("Date Updated cannot be prior to 01/01/1900"));
            b = false;
        }
        // Length checks can read .Length directly because the constructor and the setters keep
        // these strings non-null.
        if (GameName.Length > 128)
        {
            Errors.Add(new BaseErrorMessage("Game Name cannot be longer than 128 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.GameNameIsRequired));
            b = false;
        }
        if (CpuType.Length > 25)
        {
            Errors.Add(new BaseErrorMessage("Cpu Type cannot be longer than 25 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.CPUTypeMustBeNoLongerThan25Characters));
            b = false;
        }
        if (DisplayType.Length > 25)
        {
            Errors.Add(new BaseErrorMessage("Display Type cannot be longer than 25 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.DisplayTypeMustBeNoLongerThan25Characters));
            b = false;
        }
        if (Resolution.Length > 25)
        {
            Errors.Add(new BaseErrorMessage("Resolution cannot be longer than 25 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.ResolutionMustBeNoLongerThan25Characters));
            b = false;
        }
        // Any orientation longer than one character fails, matching the one-character length
        // declared on the property.
        if (Orientation.Length > 1)
        {
            Errors.Add(new BaseErrorMessage("Orientation cannot be longer than 1 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.OrientationMustBeNoLongerThan1Characters));
            b = false;
        }
        if (Controls.Length > 512)
        {
            Errors.Add(new BaseErrorMessage("Controls cannot be longer than 512 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.ControlsMustBeNoLongerThan512Characters));
            b = false;
        }
        // Because this value is stored as text, only its length is checked here, not whether it is
        // a number.
        if (NumberOfSimultaneousPlayers.Length > 25)
        {
            Errors.Add(new BaseErrorMessage("Number Of Simultaneous Players cannot be longer than 25 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.NumberOfSimultaneousPlayersMustBeNoLongerThan25Characters));
            b = false;
        }
        if (MameDriverStatus.Length > 50)
        {
            Errors.Add(new BaseErrorMessage("Status cannot be longer than 50 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.MameDriverStatusMustBeNoLongerThan50Characters));
            b = false;
        }
        if (MameDriverEmulation.Length > 50)
        {
            Errors.Add(new BaseErrorMessage("Emulation cannot be longer than 50 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.EmulationMustBeNoLongerThan50Characters));
            b = false;
        }
        if (MameDriverColor.Length > 50)
        {
            Errors.Add(new BaseErrorMessage("Color cannot be longer than 50 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.ColorMustBeNoLongerThan50Characters));
            b = false;
        }
        if (MameDriverSound.Length > 50)
        {
            Errors.Add(new BaseErrorMessage("Sound cannot be longer than 50 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.SoundMustBeNoLongerThan50Characters));
            b = false;
        }
        if (MameDriverSaveState.Length > 50)
        {
            Errors.Add(new BaseErrorMessage("Save State cannot be longer than 50 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.SaveStateMustBeNoLongerThan50Characters));
            b = false;
        }
        if (MameDriverPaletteSize.Length > 50)
        {
            Errors.Add(new BaseErrorMessage("Palette Size cannot be longer than 50 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.PaletteSizeMustBeNoLongerThan50Characters));
            b = false;
        }
        if (MameSourceFile.Length > 128)
        {
            Errors.Add(new BaseErrorMessage("Source File cannot be longer than 128 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.SourceFileMustBeNoLongerThan128Characters));
            b = false;
        }
        if (MameDriverCocktail.Length > 50)
        {
            Errors.Add(new BaseErrorMessage("Cocktail cannot be longer than 50 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.CocktailMustBeNoLongerThan50Characters));
            b = false;
        }
        if (MameDriverProtection.Length > 50)
        {
            Errors.Add(new BaseErrorMessage("Protection cannot be longer than 50 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.ProtectionMustBeNoLongerThan50Characters));
            b = false;
        }
        if (MameDriverGraphics.Length > 50)
        {
            Errors.Add(new BaseErrorMessage("Graphics cannot be longer than 50 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.GraphicsMustBeNoLongerThan50Characters));
            b = false;
        }
        // Platform has the same 50-character limit as the driver fields.
        if (Platform.Length > 50)
        {
            Errors.Add(new BaseErrorMessage("Platform cannot be longer than 50 characters",
                (int)Weldetra.Framework.BaseObjects.ValidationErrorCodes.PlatformMustBeNoLongerThan50Characters));
            b = false;
        }
        // Returns true only if no check above added an error.
        return b;
    }

    //--------------------------------------------------------------------------
    /// <summary>
    /// Tests if all children have been loaded
    /// </summary>
    /// <returns>true if children are loaded</returns>
    //--------------------------------------------------------------------------
    public override bool AllChildrenLoaded()
    {
        // The loaded item count must equal the stored count. For example, a stored count of 5 with
        // 3 loaded ROMs returns false, and a stored count of 0 with 0 loaded returns true.
        if (GameRoms.Count != m_iGameRomCount)
        {
            return false;
        }
        // Only ROMs and memory maps are checked. Screenshots, dipswitches, genres and the other
        // counts have no loaded collection here.
        if (GameMemoryMaps.Count != m_iGameMemoryMapCount)
        {
            return false;
        }
        // Both loaded collections match their stored counts.
        return true;
    }

    //--------------------------------------------------------------------------
    /// <summary>
    /// Locks Game and nested objects
    /// </summary>
    //--------------------------------------------------------------------------
    public override void LockObject()
    {
        // Sets this object's flag first, so the Modified setter starts ignoring writes. Both child
        // collections are then locked too.
        ObjectLocked = true;
        m_colGameRoms.LockObject();
        m_colGameMemoryMaps.LockObject();


    }

    //--------------------------------------------------------------------------
    /// <summary>
    /// Unlocks Game and nested objects
    /// </summary>
    //--------------------------------------------------------------------------
    public override void UnlockObject()
    {
        // Unlocks this object and both collections in the same order as LockObject. Modified can
        // be set again afterwards.
        ObjectLocked = false;
        m_colGameRoms.UnlockObject();
        m_colGameMemoryMaps.UnlockObject();
    }

    public bool IsDuplicate(Game p_item)
    {
        // Two games are duplicates when year, manufacturer id and name all match. String == is an
        // exact, case-sensitive comparison, so "Pac-Man" and "pac-man" are not duplicates. The ids
        // are not compared, and p_item must not be null.
        if (YearReleased == p_item.YearReleased &&
            ManufacturerID == p_item.ManufacturerID &&
            GameName == p_item.GameName)
        {
            return true;
        }
        return false;
    }
    //--------------------------------------------------------------------------
    #endregion // Public Methods
    //--------------------------------------------------------------------------
}
	//------------------------------------------------------------------------------
}
