/*
 * Defines message types that turn a few typed fields into tagged binary messages and back, using
 * the Sproto serializer from SprotoTypeBase. Each setter stores its value and raises a presence
 * bit in has_field. encode writes only the fields whose bit is set, each under a fixed wire tag.
 * decode reads tags until read_tag returns -1, sends known tags back through the setters and skips
 * unknown ones. Each outer class has nested request and response types, and the outer class has
 * the same fields and tags as its request. The byte[] constructors decode at once, so the object
 * is filled as soon as construction ends.
 */
namespace GameSprotoType
{
	using System.Collections.Generic;
	using Sproto;
	
/// <summary>
/// Holds one integer, skill_id, with presence slot 0 and wire tag 0. The layout matches the nested
/// request, so a buffer encoded by either type decodes into the other.
/// </summary>
public class game_c2s_1v1_skill_fit : Sproto.SprotoTypeBase
{
  /// <summary>
  /// Backing value; peers only receive it once the setter has raised presence bit 0, because encode
  /// checks the bit, not the value.
  /// </summary>
  private long _skill_id;
  /// <summary>
  /// Slot count passed to the base constructor for presence tracking; this type uses only slot 0.
  /// </summary>
  private static int max_field_count = 1;
  public game_c2s_1v1_skill_fit() :
	  base(max_field_count) {
    }
  /// <summary>
  /// The base constructor receives the buffer first, then decode fills the properties, so the
  /// object is ready when the constructor returns.
  /// </summary>
  public game_c2s_1v1_skill_fit(byte[] buffer) : base(max_field_count, buffer) {
	  decode ();
    }
  public long skill_id
  {
    // Any assignment, even 0, marks field 0 present so encode will send it; nothing shown here
    // clears the bit again.
    set {
      this.has_field.set_field(0, true);
      _skill_id = value;
    }
    get {
      return _skill_id;
    }
  }
  /// <summary>
  /// True only after skill_id was assigned by a caller or by decode; it separates an absent field
  /// from an explicit 0.
  /// </summary>
  public bool HasSkill_id {
    get { return this.has_field.has_field(0); }
  }

  protected override void decode()
  {
    // The -1 is only an initial value; the loop condition reassigns tag from read_tag before any
    // case is tested.
    int tag = -1;
    // read_tag returning -1 means no tags remain and ends the loop; any other value is a wire tag
    // to dispatch on.
    while (-1 != (tag = this.deserialize.read_tag()))
    {
      switch (tag)
      {
      case 0:
        // Assigning through the property rather than the field raises the presence bit, so a later
        // encode reproduces the field; a repeated tag 0 overwrites the earlier value.
        skill_id = this.deserialize.read_integer();
        break;
      default:
        // Consumes the value of a tag this type does not know, so the reader stays aligned on the
        // next tag and extra fields from a peer are tolerated.
        this.deserialize.read_unknow_data();
        break;
      }
    }
  }
  public override int encode(SprotoStream stream)
  {
    // open must come before any write and close ends the message; the int that close returns is
    // passed back to the caller.
    this.serialize.open(stream);
    // An unset field is left out entirely; the second argument to write_integer is the wire tag,
    // which decode's case label must match.
    if (this.has_field.has_field(0))
    {
      this.serialize.write_integer(this.skill_id, 0);
    }
    return this.serialize.close();
  }

  /// <summary>
  /// Request body for the skill fit call; same field, slot and tag as the outer class, so the two
  /// need changing together to stay wire-compatible.
  /// </summary>
  public class request : Sproto.SprotoTypeBase
  {
    private long _skill_id;
    private static int max_field_count = 1;
    public request() : 
            base(max_field_count)
    {
    }
    public request(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long skill_id
    {
      set
      {
        this.has_field.set_field(0, true);
        this._skill_id = value;
      }
      get
      {
        return this._skill_id;
      }
    }
    public bool HasSkill_id
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    protected override void decode()
    {
      int num;
      // Same loop as the outer type: dispatch on each tag until read_tag yields -1.
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            // Tag 0 carries skill_id; the setter raises bit 0 as well as storing the value.
            this.skill_id = this.deserialize.read_integer();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        // Written only when bit 0 is set; for skill_id = 7 this emits the integer 7 under tag 0.
        this.serialize.write_integer(this.skill_id, 0);
      }
      return this.serialize.close();
    }
  }
  /// <summary>
  /// Reply to the skill fit request: an error code, an integer list and a string list, each
  /// optional and each tracked by its own presence bit.
  /// </summary>
  public class response : Sproto.SprotoTypeBase
  {
    private long _errno;
    /// <summary>
    /// Stored as a whole list read from one tag, so decoding a message replaces any list that was
    /// assigned earlier.
    /// </summary>
    private List<long> _defense_skill_fit;
    /// <summary>
    /// Presence slot 2 but wire tag 99, as decode and encode show; slot indexes and wire tags are
    /// separate numbers.
    /// </summary>
    private List<string> _err_args;
    /// <summary>
    /// Slot count for presence tracking; the setters below use indexes 0, 1 and 2.
    /// </summary>
    private static int max_field_count = 4;
    public response() : 
            base(max_field_count)
    {
    }
    public response(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long errno
    {
      set
      {
        // Assigning errno, including 0, marks it present so encode sends it; readers can check
        // HasErrno to tell a received 0 from no value at all.
        this.has_field.set_field(0, true);
        this._errno = value;
      }
      get
      {
        return this._errno;
      }
    }
    public bool HasErrno
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    public List<long> defense_skill_fit
    {
      set
      {
        // Presence comes from the assignment, not from the list contents: an empty list, or one
        // assigned null, still sets bit 1, and the list object is kept by reference, so later
        // changes to it show up in encode.
        this.has_field.set_field(1, true);
        this._defense_skill_fit = value;
      }
      get
      {
        return this._defense_skill_fit;
      }
    }
    public bool HasDefense_skill_fit
    {
      get
      {
        return this.has_field.has_field(1);
      }
    }
    public List<string> err_args
    {
      set
      {
        this.has_field.set_field(2, true);
        this._err_args = value;
      }
      get
      {
        return this._err_args;
      }
    }
    public bool HasErr_args
    {
      get
      {
        return this.has_field.has_field(2);
      }
    }
    protected override void decode()
    {
      int num;
      // Dispatches each tag to its field until read_tag returns -1; the order of tags in the
      // buffer does not matter.
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            this.errno = this.deserialize.read_integer();
            break;
          }
          case 1:
          {
            // Tag 1 carries the whole integer list in one read; the returned list goes through the
            // setter, which raises bit 1.
            this.defense_skill_fit = this.deserialize.read_integer_list();
            break;
          }
          // Tag 99 maps to slot 2: a message holding only errno and err_args has tags 0 and 99 and
          // sets bits 0 and 2.
          case 99:
          {
            this.err_args = this.deserialize.read_string_list();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.errno, 0);
      }
      if (this.has_field.has_field(1))
      {
        // The list form of write_integer writes every element of defense_skill_fit under the
        // single tag 1.
        this.serialize.write_integer(this.defense_skill_fit, 1);
      }
      if (this.has_field.has_field(2))
      {
        // Checked through bit 2 but written under tag 99; if the layout changes, this line, the
        // setter's slot and decode's case 99 must stay in step.
        this.serialize.write_string(this.err_args, 99);
      }
      return this.serialize.close();
    }
  }
}
/// <summary>
/// Holds one id whose presence is tracked in slot 0 but which travels on the wire under tag 1.
/// </summary>
public class game_c2s_20v20_cancel_sign : Sproto.SprotoTypeBase
{
  private long _id;
  /// <summary>
  /// Slot count given to the base constructor; this type only ever sets slot 0.
  /// </summary>
  private static int max_field_count = 2;
  public game_c2s_20v20_cancel_sign() : 
          base(max_field_count)
  {
  }
  public game_c2s_20v20_cancel_sign(byte[] buffer) : 
          base(max_field_count, buffer)
  {
    this.decode();
  }
  public long id
  {
    set
    {
      // Marks slot 0 present; the wire tag used for id is 1, chosen in encode, not here.
      this.has_field.set_field(0, true);
      this._id = value;
    }
    get
    {
      return this._id;
    }
  }
  public bool HasId
  {
    get
    {
      return this.has_field.has_field(0);
    }
  }
  protected override void decode()
  {
    int num;
    while (-1 != (num = this.deserialize.read_tag()))
    {
      switch (num)
      {
        // Wire tag 1 maps back to slot 0: a message with id 5 under tag 1 sets id to 5 and HasId
        // to true, while a tag 0 would fall to default and be skipped.
        case 1:
        {
          this.id = this.deserialize.read_integer();
          break;
        }
        default:
        {
          this.deserialize.read_unknow_data();
          break;
        }
      }
    }
  }
  public override int encode(SprotoStream stream)
  {
    this.serialize.open(stream);
    if (this.has_field.has_field(0))
    {
      // Example: after id = 5, bit 0 is set and this writes 5 with tag 1, which decode's case 1
      // reads back.
      this.serialize.write_integer(this.id, 1);
    }
    return this.serialize.close();
  }
  /// <summary>
  /// Request body for the cancel call; the id lives in slot 0 and uses tag 1, the same as the outer
  /// class.
  /// </summary>
  public class request : Sproto.SprotoTypeBase
  {
    private long _id;
    private static int max_field_count = 2;
    public request() : 
            base(max_field_count)
    {
    }
    public request(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long id
    {
      set
      {
        this.has_field.set_field(0, true);
        this._id = value;
      }
      get
      {
        return this._id;
      }
    }
    public bool HasId
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          // Matches the outer type: tag 1, not 0, carries id.
          case 1:
          {
            this.id = this.deserialize.read_integer();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        // Written under tag 1 only when the id setter has run.
        this.serialize.write_integer(this.id, 1);
      }
      return this.serialize.close();
    }
  }
  /// <summary>
  /// Reply with errno under tag 0 and err_args under tag 99, tracked in slots 0 and 1.
  /// </summary>
  public class response : Sproto.SprotoTypeBase
  {
    private long _errno;
    private List<string> _err_args;
    private static int max_field_count = 3;
    public response() : 
            base(max_field_count)
    {
    }
    public response(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long errno
    {
      set
      {
        // Assigning errno sets slot 0, so even an errno of 0 is encoded.
        this.has_field.set_field(0, true);
        this._errno = value;
      }
      get
      {
        return this._errno;
      }
    }
    public bool HasErrno
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    public List<string> err_args
    {
      set
      {
        // Slot 1 here corresponds to wire tag 99 in both decode and encode.
        this.has_field.set_field(1, true);
        this._err_args = value;
      }
      get
      {
        return this._err_args;
      }
    }
    public bool HasErr_args
    {
      get
      {
        return this.has_field.has_field(1);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            this.errno = this.deserialize.read_integer();
            break;
          }
          // A string list under tag 99 fills err_args and raises slot 1.
          case 99:
          {
            this.err_args = this.deserialize.read_string_list();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.errno, 0);
      }
      if (this.has_field.has_field(1))
      {
        // Only emitted when err_args was assigned; tag 99 must match decode's case.
        this.serialize.write_string(this.err_args, 99);
      }
      return this.serialize.close();
    }
  }
}
/// <summary>
/// Holds an id and a boolean in slots 0 and 1, with wire tags 0 and 1 matching their slots.
/// </summary>
public class game_c2s_20v20_confirm : Sproto.SprotoTypeBase
{
  private long _id;
  /// <summary>
  /// Defaults to false, so without HasIs_enter a false value cannot be told apart from one that was
  /// never received.
  /// </summary>
  private bool _is_enter;
  private static int max_field_count = 2;
  public game_c2s_20v20_confirm() : 
          base(max_field_count)
  {
  }
  public game_c2s_20v20_confirm(byte[] buffer) : 
          base(max_field_count, buffer)
  {
    this.decode();
  }
  public long id
  {
    set
    {
      this.has_field.set_field(0, true);
      this._id = value;
    }
    get
    {
      return this._id;
    }
  }
  public bool HasId
  {
    get
    {
      return this.has_field.has_field(0);
    }
  }
  public bool is_enter
  {
    set
    {
      // Sets slot 1 for any assignment, false included, so an explicit false is still sent.
      this.has_field.set_field(1, true);
      this._is_enter = value;
    }
    get
    {
      return this._is_enter;
    }
  }
  public bool HasIs_enter
  {
    get
    {
      return this.has_field.has_field(1);
    }
  }
  protected override void decode()
  {
    int num;
    while (-1 != (num = this.deserialize.read_tag()))
    {
      switch (num)
      {
        case 0:
        {
          // Tag 0 carries id; the setter also raises slot 0.
          this.id = this.deserialize.read_integer();
          break;
        }
        case 1:
        {
          // read_boolean decodes tag 1 and the setter raises bit 1, so a re-encode sends the value
          // even when it is false.
          this.is_enter = this.deserialize.read_boolean();
          break;
        }
        default:
        {
          this.deserialize.read_unknow_data();
          break;
        }
      }
    }
  }
  public override int encode(SprotoStream stream)
  {
    this.serialize.open(stream);
    if (this.has_field.has_field(0))
    {
      this.serialize.write_integer(this.id, 0);
    }
    // A false is_enter is still written when its bit is set; only an unset bit leaves it out.
    if (this.has_field.has_field(1))
    {
      this.serialize.write_boolean(this.is_enter, 1);
    }
    return this.serialize.close();
  }
  /// <summary>
  /// Request body for the confirm call, with the same two fields and tags as the outer class.
  /// </summary>
  public class request : Sproto.SprotoTypeBase
  {
    private long _id;
    private bool _is_enter;
    private static int max_field_count = 2;
    public request() : 
            base(max_field_count)
    {
    }
    public request(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long id
    {
      set
      {
        this.has_field.set_field(0, true);
        this._id = value;
      }
      get
      {
        return this._id;
      }
    }
    public bool HasId
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    public bool is_enter
    {
      set
      {
        this.has_field.set_field(1, true);
        this._is_enter = value;
      }
      get
      {
        return this._is_enter;
      }
    }
    public bool HasIs_enter
    {
      get
      {
        return this.has_field.has_field(1);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            this.id = this.deserialize.read_integer();
            break;
          }
          case 1:
          {
            // Tag 1 maps to is_enter, read as a boolean.
            this.is_enter = this.deserialize.read_boolean();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.id, 0);
      }
      if (this.has_field.has_field(1))
      {
        // Emitted under tag 1 only when is_enter was assigned.
        this.serialize.write_boolean(this.is_enter, 1);
      }
      return this.serialize.close();
    }
  }
  /// <summary>
  /// Reply with errno under tag 0 and err_args under tag 99, in slots 0 and 1.
  /// </summary>
  public class response : Sproto.SprotoTypeBase
  {
    private long _errno;
    private List<string> _err_args;
    private static int max_field_count = 3;
    public response() : 
            base(max_field_count)
    {
    }
    public response(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long errno
    {
      set
      {
        this.has_field.set_field(0, true);
        this._errno = value;
      }
      get
      {
        return this._errno;
      }
    }
    public bool HasErrno
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    public List<string> err_args
    {
      set
      {
        this.has_field.set_field(1, true);
        this._err_args = value;
      }
      get
      {
        return this._err_args;
      }
    }
    public bool HasErr_args
    {
      get
      {
        return this.has_field.has_field(1);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            this.errno = this.deserialize.read_integer();
            break;
          }
          case 99:
          {
            // A tag 99 string list becomes err_args; other unknown tags fall through to default.
            this.err_args = this.deserialize.read_string_list();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.errno, 0);
      }
      if (this.has_field.has_field(1))
      {
        // Slot 1 is checked, tag 99 is written; these must move together if the layout changes.
        this.serialize.write_string(this.err_args, 99);
      }
      return this.serialize.close();
    }
  }
}
/// <summary>
/// Has no fields: encode produces a message with no field entries, and decode consumes and discards
/// every tag it meets.
/// </summary>
public class game_c2s_20v20_info : Sproto.SprotoTypeBase
{
  /// <summary>
  /// Zero presence slots, since no property exists to track.
  /// </summary>
  private static int max_field_count = 0;
  public game_c2s_20v20_info() : 
          base(max_field_count)
  {
  }
  public game_c2s_20v20_info(byte[] buffer) : 
          base(max_field_count, buffer)
  {
    this.decode();
  }
  protected override void decode()
  {
    int num;
    while (-1 != (num = this.deserialize.read_tag()))
    {
      switch (num)
      {
        // Only a default case exists, so any tag sent by a peer is skipped without storing
        // anything.
        default:
        {
          this.deserialize.read_unknow_data();
          break;
        }
      }
    }
  }
  public override int encode(SprotoStream stream)
  {
    // Nothing is written between open and close, so the result carries no fields.
    this.serialize.open(stream);
    return this.serialize.close();
  }
  /// <summary>
  /// Request body for the info call, also without fields; its encode and decode match the outer
  /// class.
  /// </summary>
  public class request : Sproto.SprotoTypeBase
  {
    private static int max_field_count = 0;
    public request() : 
            base(max_field_count)
    {
    }
    public request(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          // Every tag is unknown here and is consumed so the loop can reach the end marker.
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      return this.serialize.close();
    }
  }
}
/// <summary>
/// Holds one id in slot 0, sent under tag 1, in the same layout as the cancel type.
/// </summary>
public class game_c2s_20v20_sign_in : Sproto.SprotoTypeBase
{
  private long _id;
  private static int max_field_count = 2;
  public game_c2s_20v20_sign_in() : 
          base(max_field_count)
  {
  }
  public game_c2s_20v20_sign_in(byte[] buffer) : 
          base(max_field_count, buffer)
  {
    this.decode();
  }
  public long id
  {
    set
    {
      // Marks slot 0 present; encode then writes id under tag 1.
      this.has_field.set_field(0, true);
      this._id = value;
    }
    get
    {
      return this._id;
    }
  }
  public bool HasId
  {
    get
    {
      return this.has_field.has_field(0);
    }
  }
  protected override void decode()
  {
    int num;
    while (-1 != (num = this.deserialize.read_tag()))
    {
      switch (num)
      {
        // Only tag 1 fills id; a tag 0 from a peer is skipped by the default case.
        case 1:
        {
          this.id = this.deserialize.read_integer();
          break;
        }
        default:
        {
          this.deserialize.read_unknow_data();
          break;
        }
      }
    }
  }
  public override int encode(SprotoStream stream)
  {
    this.serialize.open(stream);
    if (this.has_field.has_field(0))
    {
      // For id = 12 this writes 12 under tag 1, which decode's case 1 reads back into slot 0.
      this.serialize.write_integer(this.id, 1);
    }
    return this.serialize.close();
  }
  /// <summary>
  /// Request body for the sign-in call; the id uses slot 0 and tag 1, as in the outer class.
  /// </summary>
  public class request : Sproto.SprotoTypeBase
  {
    private long _id;
    private static int max_field_count = 2;
    public request() : 
            base(max_field_count)
    {
    }
    public request(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long id
    {
      set
      {
        this.has_field.set_field(0, true);
        this._id = value;
      }
      get
      {
        return this._id;
      }
    }
    public bool HasId
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          // Tag 1 maps to id, matching encode below.
          case 1:
          {
            this.id = this.deserialize.read_integer();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.id, 1);
      }
      return this.serialize.close();
    }
  }
  /// <summary>
  /// Reply with errno under tag 0 and err_args under tag 99, in slots 0 and 1.
  /// </summary>
  public class response : Sproto.SprotoTypeBase
  {
    private long _errno;
    private List<string> _err_args;
    private static int max_field_count = 3;
    public response() : 
            base(max_field_count)
    {
    }
    public response(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long errno
    {
      set
      {
        this.has_field.set_field(0, true);
        this._errno = value;
      }
      get
      {
        return this._errno;
      }
    }
    public bool HasErrno
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    public List<string> err_args
    {
      set
      {
        // Slot 1 stands for err_args, whose wire tag is 99.
        this.has_field.set_field(1, true);
        this._err_args = value;
      }
      get
      {
        return this._err_args;
      }
    }
    public bool HasErr_args
    {
      get
      {
        return this.has_field.has_field(1);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            this.errno = this.deserialize.read_integer();
            break;
          }
          // Tag 99 is read as a string list into err_args.
          case 99:
          {
            this.err_args = this.deserialize.read_string_list();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.errno, 0);
      }
      if (this.has_field.has_field(1))
      {
        // Written under tag 99 only when slot 1 is set.
        this.serialize.write_string(this.err_args, 99);
      }
      return this.serialize.close();
    }
  }
}
/// <summary>
/// Field-less message like the info type; encode writes no fields and decode discards all tags.
/// </summary>
public class game_c2s_20v20_sign_list : Sproto.SprotoTypeBase
{
  private static int max_field_count = 0;
  public game_c2s_20v20_sign_list() : 
          base(max_field_count)
  {
  }
  public game_c2s_20v20_sign_list(byte[] buffer) : 
          base(max_field_count, buffer)
  {
    this.decode();
  }
  protected override void decode()
  {
    int num;
    while (-1 != (num = this.deserialize.read_tag()))
    {
      switch (num)
      {
        default:
        {
          this.deserialize.read_unknow_data();
          break;
        }
      }
    }
  }
  public override int encode(SprotoStream stream)
  {
    this.serialize.open(stream);
    return this.serialize.close();
  }
  /// <summary>
  /// Request body for the sign list call; it carries no fields either.
  /// </summary>
  public class request : Sproto.SprotoTypeBase
  {
    private static int max_field_count = 0;
    public request() : 
            base(max_field_count)
    {
    }
    public request(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          default:
          {
            // Consumes any tag so the reader stays aligned until read_tag returns -1.
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      return this.serialize.close();
    }
  }
  /// <summary>
  /// Reply with errno (slot 0, tag 0), is_have_data (slot 1, tag 1) and err_args (slot 2, tag 99).
  /// </summary>
  public class response : Sproto.SprotoTypeBase
  {
    private long _errno;
    /// <summary>
    /// Defaults to false; HasIs_have_data tells whether a false was actually received.
    /// </summary>
    private bool _is_have_data;
    private List<string> _err_args;
    /// <summary>
    /// Slot count for presence tracking; the setters below use slots 0, 1 and 2.
    /// </summary>
    private static int max_field_count = 4;
    public response() : 
            base(max_field_count)
    {
    }
    public response(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long errno
    {
      set
      {
        this.has_field.set_field(0, true);
        this._errno = value;
      }
      get
      {
        return this._errno;
      }
    }
    public bool HasErrno
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    public bool is_have_data
    {
      set
      {
        // Any assignment, false included, marks slot 1, so the boolean is encoded.
        this.has_field.set_field(1, true);
        this._is_have_data = value;
      }
      get
      {
        return this._is_have_data;
      }
    }
    public bool HasIs_have_data
    {
      get
      {
        return this.has_field.has_field(1);
      }
    }
    public List<string> err_args
    {
      set
      {
        // err_args uses slot 2 in this reply, unlike the replies above where it takes slot 1; its
        // wire tag is still 99.
        this.has_field.set_field(2, true);
        this._err_args = value;
      }
      get
      {
        return this._err_args;
      }
    }
    public bool HasErr_args
    {
      get
      {
        return this.has_field.has_field(2);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            this.errno = this.deserialize.read_integer();
            break;
          }
          case 1:
          {
            // Tag 1 is read as a boolean into is_have_data.
            this.is_have_data = this.deserialize.read_boolean();
            break;
          }
          case 99:
          {
            // Tag 99 maps to slot 2 here, so err_args and is_have_data never share a presence bit.
            this.err_args = this.deserialize.read_string_list();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.errno, 0);
      }
      if (this.has_field.has_field(1))
      {
        // Emitted under tag 1 only when slot 1 is set, even if the value is false.
        this.serialize.write_boolean(this.is_have_data, 1);
      }
      if (this.has_field.has_field(2))
      {
        // Slot 2 is checked and tag 99 is written; both pair with decode's case 99.
        this.serialize.write_string(this.err_args, 99);
      }
      return this.serialize.close();
    }
  }
}
/// <summary>
/// Holds two strings, command in slot and tag 0 and args in slot and tag 1.
/// </summary>
public class game_c2s_GM_commond : Sproto.SprotoTypeBase
{
  private string _command;
  /// <summary>
  /// args is a single string; this type does no splitting or parsing of it.
  /// </summary>
  private string _args;
  private static int max_field_count = 2;
  public game_c2s_GM_commond() : 
          base(max_field_count)
  {
  }
  public game_c2s_GM_commond(byte[] buffer) : 
          base(max_field_count, buffer)
  {
    this.decode();
  }
  public string command
  {
    set
    {
      // Assigning command raises slot 0, so it is encoded even when empty.
      this.has_field.set_field(0, true);
      this._command = value;
    }
    get
    {
      return this._command;
    }
  }
  public bool HasCommand
  {
    get
    {
      return this.has_field.has_field(0);
    }
  }
  public string args
  {
    set
    {
      // Assigning args raises slot 1 independently of command, so either string can be sent alone.
      this.has_field.set_field(1, true);
      this._args = value;
    }
    get
    {
      return this._args;
    }
  }
  public bool HasArgs
  {
    get
    {
      return this.has_field.has_field(1);
    }
  }
  protected override void decode()
  {
    int num;
    while (-1 != (num = this.deserialize.read_tag()))
    {
      switch (num)
      {
        case 0:
        {
          // read_string yields the string for tag 0, and the setter marks it present.
          this.command = this.deserialize.read_string();
          break;
        }
        case 1:
        {
          // Tag 1 is read as one string into args.
          this.args = this.deserialize.read_string();
          break;
        }
        default:
        {
          this.deserialize.read_unknow_data();
          break;
        }
      }
    }
  }
  public override int encode(SprotoStream stream)
  {
    this.serialize.open(stream);
    if (this.has_field.has_field(0))
    {
      // Each string is written under its own tag only if its property was assigned.
      this.serialize.write_string(this.command, 0);
    }
    if (this.has_field.has_field(1))
    {
      this.serialize.write_string(this.args, 1);
    }
    return this.serialize.close();
  }
  /// <summary>
  /// Request body for the command call, with the same two string fields and tags as the outer
  /// class.
  /// </summary>
  public class request : Sproto.SprotoTypeBase
  {
    private string _command;
    private string _args;
    private static int max_field_count = 2;
    public request() : 
            base(max_field_count)
    {
    }
    public request(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public string command
    {
      set
      {
        this.has_field.set_field(0, true);
        this._command = value;
      }
      get
      {
        return this._command;
      }
    }
    public bool HasCommand
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    public string args
    {
      set
      {
        this.has_field.set_field(1, true);
        this._args = value;
      }
      get
      {
        return this._args;
      }
    }
    public bool HasArgs
    {
      get
      {
        return this.has_field.has_field(1);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            // Tag 0 fills command through its setter.
            this.command = this.deserialize.read_string();
            break;
          }
          case 1:
          {
            this.args = this.deserialize.read_string();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_string(this.command, 0);
      }
      if (this.has_field.has_field(1))
      {
        // Written under tag 1 only when args was assigned.
        this.serialize.write_string(this.args, 1);
      }
      return this.serialize.close();
    }
  }
  /// <summary>
  /// Reply with errno under tag 0 and err_args under tag 99, in slots 0 and 1.
  /// </summary>
  public class response : Sproto.SprotoTypeBase
  {
    private long _errno;
    private List<string> _err_args;
    private static int max_field_count = 3;
    public response() : 
            base(max_field_count)
    {
    }
    public response(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long errno
    {
      set
      {
        this.has_field.set_field(0, true);
        this._errno = value;
      }
      get
      {
        return this._errno;
      }
    }
    public bool HasErrno
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    public List<string> err_args
    {
      set
      {
        this.has_field.set_field(1, true);
        this._err_args = value;
      }
      get
      {
        return this._err_args;
      }
    }
    public bool HasErr_args
    {
      get
      {
        return this.has_field.has_field(1);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            this.errno = this.deserialize.read_integer();
            break;
          }
          case 99:
          {
            // A tag 99 string list becomes err_args and raises slot 1.
            this.err_args = this.deserialize.read_string_list();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.errno, 0);
      }
      if (this.has_field.has_field(1))
      {
        // Slot 1 is checked and tag 99 is written, pairing with decode's case 99.
        this.serialize.write_string(this.err_args, 99);
      }
      return this.serialize.close();
    }
  }
}
/// <summary>
/// Holds one integer, taskid, in slot 0 under tag 0.
/// </summary>
public class game_c2s_accept_task : Sproto.SprotoTypeBase
{
  private long _taskid;
  private static int max_field_count = 1;
  public game_c2s_accept_task() : 
          base(max_field_count)
  {
  }
  public game_c2s_accept_task(byte[] buffer) : 
          base(max_field_count, buffer)
  {
    this.decode();
  }
  public long taskid
  {
    set
    {
      // Raises slot 0 on any assignment, so a taskid of 0 is still sent.
      this.has_field.set_field(0, true);
      this._taskid = value;
    }
    get
    {
      return this._taskid;
    }
  }
  public bool HasTaskid
  {
    get
    {
      return this.has_field.has_field(0);
    }
  }
  protected override void decode()
  {
    int num;
    while (-1 != (num = this.deserialize.read_tag()))
    {
      switch (num)
      {
        case 0:
        {
          // Tag 0 fills taskid through the setter.
          this.taskid = this.deserialize.read_integer();
          break;
        }
        default:
        {
          this.deserialize.read_unknow_data();
          break;
        }
      }
    }
  }
  public override int encode(SprotoStream stream)
  {
    this.serialize.open(stream);
    if (this.has_field.has_field(0))
    {
      // For taskid = 3 this writes 3 under tag 0; unset, the message carries no fields.
      this.serialize.write_integer(this.taskid, 0);
    }
    return this.serialize.close();
  }
  /// <summary>
  /// Request body for the task call, with the same single field and tag as the outer class.
  /// </summary>
  public class request : Sproto.SprotoTypeBase
  {
    private long _taskid;
    private static int max_field_count = 1;
    public request() : 
            base(max_field_count)
    {
    }
    public request(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long taskid
    {
      set
      {
        this.has_field.set_field(0, true);
        this._taskid = value;
      }
      get
      {
        return this._taskid;
      }
    }
    public bool HasTaskid
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            this.taskid = this.deserialize.read_integer();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.taskid, 0);
      }
      return this.serialize.close();
    }
  }
  /// <summary>
  /// Reply with errno under tag 0 and err_args under tag 99, in slots 0 and 1.
  /// </summary>
  public class response : Sproto.SprotoTypeBase
  {
    private long _errno;
    private List<string> _err_args;
    private static int max_field_count = 3;
    public response() : 
            base(max_field_count)
    {
    }
    public response(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long errno
    {
      set
      {
        this.has_field.set_field(0, true);
        this._errno = value;
      }
      get
      {
        return this._errno;
      }
    }
    public bool HasErrno
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    public List<string> err_args
    {
      set
      {
        this.has_field.set_field(1, true);
        this._err_args = value;
      }
      get
      {
        return this._err_args;
      }
    }
    public bool HasErr_args
    {
      get
      {
        return this.has_field.has_field(1);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            this.errno = this.deserialize.read_integer();
            break;
          }
          case 99:
          {
            // Tag 99 is read as a string list into err_args.
            this.err_args = this.deserialize.read_string_list();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.errno, 0);
      }
      if (this.has_field.has_field(1))
      {
        this.serialize.write_string(this.err_args, 99);
      }
      return this.serialize.close();
    }
  }
}
/// <summary>
/// Holds one integer, suit_cfg_id, in slot 0 under tag 0.
/// </summary>
public class game_c2s_active_equip_suit : Sproto.SprotoTypeBase
{
  private long _suit_cfg_id;
  private static int max_field_count = 1;
  public game_c2s_active_equip_suit() : 
          base(max_field_count)
  {
  }
  public game_c2s_active_equip_suit(byte[] buffer) : 
          base(max_field_count, buffer)
  {
    this.decode();
  }
  public long suit_cfg_id
  {
    set
    {
      // Raises slot 0 on any assignment, so encode sends the value even when it is 0.
      this.has_field.set_field(0, true);
      this._suit_cfg_id = value;
    }
    get
    {
      return this._suit_cfg_id;
    }
  }
  public bool HasSuit_cfg_id
  {
    get
    {
      return this.has_field.has_field(0);
    }
  }
  protected override void decode()
  {
    int num;
    while (-1 != (num = this.deserialize.read_tag()))
    {
      switch (num)
      {
        case 0:
        {
          // Tag 0 fills suit_cfg_id through its setter, raising slot 0.
          this.suit_cfg_id = this.deserialize.read_integer();
          break;
        }
        default:
        {
          this.deserialize.read_unknow_data();
          break;
        }
      }
    }
  }
  public override int encode(SprotoStream stream)
  {
    this.serialize.open(stream);
    if (this.has_field.has_field(0))
    {
      // Written under tag 0 only when slot 0 is set.
      this.serialize.write_integer(this.suit_cfg_id, 0);
    }
    return this.serialize.close();
  }
  /// <summary>
  /// Request body for the suit call, with the same field, slot and tag as the outer class.
  /// </summary>
  public class request : Sproto.SprotoTypeBase
  {
    private long _suit_cfg_id;
    private static int max_field_count = 1;
    public request() : 
            base(max_field_count)
    {
    }
    public request(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long suit_cfg_id
    {
      set
      {
        this.has_field.set_field(0, true);
        this._suit_cfg_id = value;
      }
      get
      {
        return this._suit_cfg_id;
      }
    }
    public bool HasSuit_cfg_id
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            // Tag 0 maps to suit_cfg_id; any other tag is skipped by default.
            this.suit_cfg_id = this.deserialize.read_integer();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.suit_cfg_id, 0);
      }
      return this.serialize.close();
    }
  }
  /// <summary>
  /// Reply with errno under tag 0 and err_args under tag 99, in slots 0 and 1.
  /// </summary>
  public class response : Sproto.SprotoTypeBase
  {
    private long _errno;
    private List<string> _err_args;
    private static int max_field_count = 3;
    public response() : 
            base(max_field_count)
    {
    }
    public response(byte[] buffer) : 
            base(max_field_count, buffer)
    {
      this.decode();
    }
    public long errno
    {
      set
      {
        this.has_field.set_field(0, true);
        this._errno = value;
      }
      get
      {
        return this._errno;
      }
    }
    public bool HasErrno
    {
      get
      {
        return this.has_field.has_field(0);
      }
    }
    public List<string> err_args
    {
      set
      {
        this.has_field.set_field(1, true);
        this._err_args = value;
      }
      get
      {
        return this._err_args;
      }
    }
    public bool HasErr_args
    {
      get
      {
        return this.has_field.has_field(1);
      }
    }
    protected override void decode()
    {
      int num;
      while (-1 != (num = this.deserialize.read_tag()))
      {
        switch (num)
        {
          case 0:
          {
            this.errno = this.deserialize.read_integer();
            break;
          }
          case 99:
          {
            // A tag 99 string list becomes err_args and raises slot 1.
            this.err_args = this.deserialize.read_string_list();
            break;
          }
          default:
          {
            this.deserialize.read_unknow_data();
            break;
          }
        }
      }
    }
    public override int encode(SprotoStream stream)
    {
      this.serialize.open(stream);
      if (this.has_field.has_field(0))
      {
        this.serialize.write_integer(this.errno, 0);
      }
      if (this.has_field.has_field(1))
      {
        // Slot 1 is checked and tag 99 is written; both must match decode if the layout changes.
        this.serialize.write_string(this.err_args, 99);
      }
      return this.serialize.close();
    }
  }
}
}
