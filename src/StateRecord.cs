/*
 * Holds a flat set of named string, integer, short, signed-byte and boolean values for one record,
 * each read through a get method and written through a set method. Nothing links one field to
 * another: every setter stores its argument unchanged, with no range check or notification, and
 * every getter returns what was last stored. Fields start at their type defaults, so strings read
 * as null, numbers as zero and flags as false until set. All accessors except the level pair are
 * virtual, so a subclass may change what any of them reads or stores.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using BFDX.Windows.Forms;
using BFDX.PO.UIText;
using BFDX.IO;
using System.CodeDom.Compiler;

public class StateRecord
{
    // Fields
    private string title;
    /// <summary>
    /// Integer fields accept any int, negatives included, and nothing ties width, size, margin,
    /// padding or offset to each other or to a range.
    /// </summary>
    private int width;
    private int count;
    private string name;
    private int index;
    private string description;
    private bool isVisible;
    private string label;
    private string category;
    private string value;
    private int level;
    private bool isEnabled;
    private bool isLocked;
    private int rank;
    private bool isReadOnly;
    private int size;
    private int score;
    private int weight;
    private int offset;
    private int margin;
    private int padding;
    private int quota;
    private bool isHidden;
    private bool isDefault;
    private int timeout;
    /// <summary>
    /// Flag fields are independent, so setting isDirty, isDeleted or isValid changes no other field
    /// and keeping them consistent is left to callers.
    /// </summary>
    private bool isDirty;
    private bool isSelected;
    private bool isExpanded;
    private int depth;
    private int limit;
    private bool isPinned;
    private bool isFlagged;
    private bool isDeleted;
    private bool isValid;
    private bool isActive;
    private bool isLoaded;
    private int delay;
    private int batch;
    private int sequence;
    private bool isLinked;
    private bool isCached;
    private bool isSynced;
    private bool isCompressed;
    private int revision;
    private int handle;
    private int capacity;
    /// <summary>
    /// These short fields hold -32768 to 32767, so callers must cast an int, and an unchecked
    /// (short)40000 stores -25536.
    /// </summary>
    private short mode;
    private short type;
    private short format;
    private short version;
    private short codec;
    private short channel;
    /// <summary>
    /// Stored as given; nothing in this class computes or checks it against the other fields.
    /// </summary>
    private int checksum;
    /// <summary>
    /// Signed bytes range from -128 to 127, so an unchecked (sbyte)200 stores -56, which then
    /// compares lower than a stored 0.
    /// </summary>
    private sbyte tier;
    private sbyte priority;
    private sbyte group;
    private bool isOpen;
    private bool isReady;

    // Methods
    public virtual string GetTitle()
    {
        // Returns null until SetTitle has stored a string.
        return this.title;
    }

    public virtual void SetTitle(string value)
    {
        // Replaces any earlier title; passing null is accepted and makes GetTitle return null
        // again.
        this.title = value;
    }

    public virtual int GetWidth()
    {
        return this.width;
    }

    public virtual void SetWidth(int value)
    {
        // No lower bound is applied, so SetWidth(-5) leaves GetWidth returning -5.
        this.width = value;
    }

    public virtual int GetCount()
    {
        return this.count;
    }

    public virtual void SetCount(int value)
    {
        // Count is tied to no collection in this class and changes only through this setter.
        this.count = value;
    }

    public virtual string GetName()
    {
        return this.name;
    }

    public virtual void SetName(string value)
    {
        this.name = value;
    }

    public virtual int GetIndex()
    {
        return this.index;
    }

    public virtual void SetIndex(int value)
    {
        // Any int is kept, including -1; nothing compares index with count or capacity.
        this.index = value;
    }

    public virtual string GetDescription()
    {
        return this.description;
    }

    public virtual void SetDescription(string value)
    {
        this.description = value;
    }

    public virtual bool IsVisible()
    {
        // Visibility and isHidden are separate fields, so both can be true at once; nothing here
        // keeps them opposite.
        return this.isVisible;
    }

    public virtual void SetIsVisible(bool value)
    {
        this.isVisible = value;
    }

    public virtual string GetLabel()
    {
        return this.label;
    }

    public virtual void SetLabel(string value)
    {
        this.label = value;
    }

    public virtual string GetCategory()
    {
        return this.category;
    }

    public virtual void SetCategory(string value)
    {
        this.category = value;
    }

    public virtual string GetValue()
    {
        return this.value;
    }

    public virtual void SetValue(string value)
    {
        // The this prefix selects the field, because the parameter is also named value; without it
        // the assignment would write the parameter back to itself and leave the field unchanged.
        this.value = value;
    }

    /// <summary>
    /// Unlike the other accessors, the level pair is not virtual, so a subclass cannot override it
    /// and every call reads this field directly.
    /// </summary>
    public int GetLevel()
    {
        return this.level;
    }

    public void SetLevel(int value)
    {
        this.level = value;
    }

    public virtual bool IsEnabled()
    {
        return this.isEnabled;
    }

    public virtual void SetIsEnabled(bool value)
    {
        this.isEnabled = value;
    }

    public virtual bool IsLocked()
    {
        // Locked, enabled and read-only are stored separately, so any mix of the three can be set.
        return this.isLocked;
    }

    public virtual void SetIsLocked(bool value)
    {
        this.isLocked = value;
    }

    public virtual int GetRank()
    {
        return this.rank;
    }

    public virtual void SetRank(int value)
    {
        this.rank = value;
    }

    public virtual bool IsReadOnly()
    {
        return this.isReadOnly;
    }

    public virtual void SetIsReadOnly(bool value)
    {
        // Read-only is only recorded; no setter in this class consults it, so fields can still be
        // changed after SetIsReadOnly(true).
        this.isReadOnly = value;
    }

    public virtual int GetSize()
    {
        return this.size;
    }

    public virtual void SetSize(int value)
    {
        this.size = value;
    }

    public virtual int GetScore()
    {
        return this.score;
    }

    public virtual void SetScore(int value)
    {
        this.score = value;
    }

    public virtual int GetWeight()
    {
        return this.weight;
    }

    public virtual void SetWeight(int value)
    {
        this.weight = value;
    }

    public virtual int GetOffset()
    {
        return this.offset;
    }

    public virtual void SetOffset(int value)
    {
        this.offset = value;
    }

    public virtual int GetMargin()
    {
        return this.margin;
    }

    public virtual void SetMargin(int value)
    {
        this.margin = value;
    }

    public virtual int GetPadding()
    {
        return this.padding;
    }

    public virtual void SetPadding(int value)
    {
        this.padding = value;
    }

    public virtual int GetQuota()
    {
        return this.quota;
    }

    public virtual void SetQuota(int value)
    {
        this.quota = value;
    }

    public virtual bool IsHidden()
    {
        // Hidden is independent of isVisible, which can still read true alongside it.
        return this.isHidden;
    }

    public virtual void SetIsHidden(bool value)
    {
        this.isHidden = value;
    }

    public virtual bool IsDefault()
    {
        return this.isDefault;
    }

    public virtual void SetIsDefault(bool value)
    {
        this.isDefault = value;
    }

    public virtual int GetTimeout()
    {
        return this.timeout;
    }

    public virtual void SetTimeout(int value)
    {
        this.timeout = value;
    }

    public virtual bool IsDirty()
    {
        return this.isDirty;
    }

    public virtual void SetIsDirty(bool value)
    {
        // Dirty is never set automatically when another setter runs; callers must mark it
        // themselves.
        this.isDirty = value;
    }

    public virtual bool IsSelected()
    {
        return this.isSelected;
    }

    public virtual void SetIsSelected(bool value)
    {
        this.isSelected = value;
    }

    public virtual bool IsExpanded()
    {
        return this.isExpanded;
    }

    public virtual void SetIsExpanded(bool value)
    {
        this.isExpanded = value;
    }

    public virtual int GetDepth()
    {
        return this.depth;
    }

    public virtual void SetDepth(int value)
    {
        this.depth = value;
    }

    public virtual int GetLimit()
    {
        return this.limit;
    }

    public virtual void SetLimit(int value)
    {
        // Limit is stored only and is not applied to count, size, batch or any other value here.
        this.limit = value;
    }

    public virtual bool IsPinned()
    {
        return this.isPinned;
    }

    public virtual void SetIsPinned(bool value)
    {
        this.isPinned = value;
    }

    public virtual bool IsFlagged()
    {
        return this.isFlagged;
    }

    public virtual void SetIsFlagged(bool value)
    {
        this.isFlagged = value;
    }

    public virtual bool IsDeleted()
    {
        return this.isDeleted;
    }

    public virtual void SetIsDeleted(bool value)
    {
        // Marking a record deleted clears nothing, and every other value stays readable afterward.
        this.isDeleted = value;
    }

    public virtual bool IsValid()
    {
        return this.isValid;
    }

    public virtual void SetIsValid(bool value)
    {
        this.isValid = value;
    }

    public virtual bool IsActive()
    {
        return this.isActive;
    }

    public virtual void SetIsActive(bool value)
    {
        this.isActive = value;
    }

    public virtual bool IsLoaded()
    {
        return this.isLoaded;
    }

    public virtual void SetIsLoaded(bool value)
    {
        this.isLoaded = value;
    }

    public virtual int GetDelay()
    {
        return this.delay;
    }

    public virtual void SetDelay(int value)
    {
        this.delay = value;
    }

    public virtual int GetBatch()
    {
        return this.batch;
    }

    public virtual void SetBatch(int value)
    {
        this.batch = value;
    }

    public virtual int GetSequence()
    {
        return this.sequence;
    }

    public virtual void SetSequence(int value)
    {
        this.sequence = value;
    }

    public virtual bool IsLinked()
    {
        return this.isLinked;
    }

    public virtual void SetIsLinked(bool value)
    {
        this.isLinked = value;
    }

    public virtual bool IsCached()
    {
        return this.isCached;
    }

    public virtual void SetIsCached(bool value)
    {
        this.isCached = value;
    }

    public virtual bool IsSynced()
    {
        return this.isSynced;
    }

    public virtual void SetIsSynced(bool value)
    {
        this.isSynced = value;
    }

    public virtual bool IsCompressed()
    {
        return this.isCompressed;
    }

    public virtual void SetIsCompressed(bool value)
    {
        this.isCompressed = value;
    }

    public virtual int GetRevision()
    {
        return this.revision;
    }

    public virtual void SetRevision(int value)
    {
        this.revision = value;
    }

    public virtual int GetHandle()
    {
        return this.handle;
    }

    public virtual void SetHandle(int value)
    {
        this.handle = value;
    }

    public virtual int GetCapacity()
    {
        return this.capacity;
    }

    public virtual void SetCapacity(int value)
    {
        // Capacity is not compared with count or size, so a count above capacity is kept as given.
        this.capacity = value;
    }

    public virtual short GetMode()
    {
        return this.mode;
    }

    public virtual void SetMode(short value)
    {
        this.mode = value;
    }

    /// <summary>
    /// This member hides object.GetType() rather than overriding it: through a StateRecord-typed
    /// reference the call returns this short field, while through an object reference it returns
    /// the runtime Type.
    /// </summary>
    public virtual short GetType()
    {
        return this.type;
    }

    public virtual void SetType(short value)
    {
        // Only the short field changes; the class's runtime Type stays the same whatever is
        // stored.
        this.type = value;
    }

    public virtual short GetFormat()
    {
        return this.format;
    }

    public virtual void SetFormat(short value)
    {
        this.format = value;
    }

    public virtual short GetVersion()
    {
        return this.version;
    }

    public virtual void SetVersion(short value)
    {
        this.version = value;
    }

    public virtual short GetCodec()
    {
        return this.codec;
    }

    public virtual void SetCodec(short value)
    {
        this.codec = value;
    }

    public virtual short GetChannel()
    {
        return this.channel;
    }

    public virtual void SetChannel(short value)
    {
        this.channel = value;
    }

    public virtual int GetChecksum()
    {
        // Returns whatever SetChecksum last stored, or zero if it was never called.
        return this.checksum;
    }

    public virtual void SetChecksum(int value)
    {
        this.checksum = value;
    }

    public virtual sbyte GetTier()
    {
        // Tier, priority and group are signed bytes, so values below zero are possible and are
        // returned unchanged.
        return this.tier;
    }

    public virtual void SetTier(sbyte value)
    {
        this.tier = value;
    }

    public virtual sbyte GetPriority()
    {
        return this.priority;
    }

    public virtual void SetPriority(sbyte value)
    {
        // Priority is stored as given, and nothing in this class orders or compares records by it.
        this.priority = value;
    }

    public virtual sbyte GetGroup()
    {
        return this.group;
    }

    public virtual void SetGroup(sbyte value)
    {
        this.group = value;
    }

    public virtual bool IsOpen()
    {
        // Open and ready are separate flags, so a record can report ready while not open.
        return this.isOpen;
    }

    public virtual void SetIsOpen(bool value)
    {
        this.isOpen = value;
    }

    public virtual bool IsReady()
    {
        return this.isReady;
    }

    public virtual void SetIsReady(bool value)
    {
        // Last setter in the class; like the others, it stores the flag without changing any
        // related field.
        this.isReady = value;
    }
}
