/*
 * Defines the Sproto message classes the client uses for five game requests: a pet upgrade, a pet
 * wash, a wash replacement, two pings and a player move, plus a delayed-data call. Each outer
 * class has a nested request, and most also have a nested response. All of them follow one
 * pattern. Each field has a backing value and a presence bit in the base class's has_field; a
 * property setter sets the bit, and encode writes only the fields whose bit is set, each under its
 * wire tag. The byte-array constructor runs decode at once, and decode goes through the setters,
 * so a decoded object re-encodes the same set of fields. A presence index is not always equal to
 * its wire tag, so both must be changed together when a field is edited.
 */
using System.Collections.Generic;
using Sproto;

namespace GameSprotoType {
  /// <summary>
  /// Outer pet-upgrade message with the same three fields, presence indexes and wire tags (0, 1, 2)
  /// as its nested request, so either class can build the same bytes.
  /// </summary>
  public class game_c2s_pet_upgrade : SprotoTypeBase {
    /// <summary>
    /// Handed to the base constructor to size the presence tracking; the presence indexes used
    /// below are 0, 1 and 2, all under this count.
    /// </summary>
    private static int max_field_count = 3;
    public game_c2s_pet_upgrade() : base(max_field_count) {
    }
    /// <summary>
    /// The base constructor receives the buffer first and decode then fills the fields, so the
    /// object is fully populated when construction returns.
    /// </summary>
    public game_c2s_pet_upgrade(byte[] buffer) : base(max_field_count, buffer) {decode();}

    /// <summary>
    /// Backing fields keep their C# defaults (null for the string, 0 for the longs) until set; the
    /// getters return them whether or not the presence bit is set.
    /// </summary>
    private string _pet_guid;
    private long _upgrade_type;
    private long _exp_item_id;
    /// <summary>
    /// The setter marks presence bit 0 before storing, so assigning null still counts as present
    /// and encode will write it.
    /// </summary>
    public string pet_guid {
      get { return _pet_guid;}
      set {
        has_field.set_field(0, true);
        _pet_guid = value;
      }
    }
    /// <summary>
    /// Needed to tell an unset field from one set to its default, because the getter alone returns
    /// null or 0 in both cases.
    /// </summary>
    public bool HasPet_guid {
      get { return has_field.has_field(0); }
    }
    public long upgrade_type {
      get { return _upgrade_type;}
      set {
        has_field.set_field(1, true);
        _upgrade_type = value;
      }
    }
    public bool HasUpgrade_type {
      get { return has_field.has_field(1); }
    }
    public long exp_item_id {
      get { return _exp_item_id;}
      set {
        has_field.set_field(2, true);
        _exp_item_id = value;
      }
    }
    public bool HasExp_item_id {
      get { return has_field.has_field(2); }
    }

    /// <summary>
    /// Reads tag/value pairs until the deserializer reports -1, dispatching each wire tag to the
    /// matching property setter.
    /// </summary>
    protected override void decode () {
      int tag = -1;
      // A tag of -1 ends the loop; any other value is either handled by a case or skipped.
      while ((tag = deserialize.read_tag()) != -1) {
        switch (tag) {
        case 0 /*pet_guid 0*/:
          // Going through the setter instead of the backing field sets presence bit 0; if tag 0
          // appears twice, the later value overwrites the earlier one.
          pet_guid = deserialize.read_string ();
          break;
        case 1 /*upgrade_type 1*/:
          upgrade_type = deserialize.read_integer ();
          break;
        case 2 /*exp_item_id 2*/:
          exp_item_id = deserialize.read_integer ();
          break;
        default:
          // Unknown tags are skipped instead of rejected, which keeps the reader aligned with the
          // fields after them and lets newer peers add fields.
          deserialize.read_unknow_data();
          break;
        }
      }
    }

    /// <summary>
    /// Opens the stream, writes each present field under its wire tag in ascending order and
    /// returns the result of close.
    /// </summary>
    public override int encode (SprotoStream stream) {
      serialize.open (stream);
      // Fields whose bit was never set are left out of the output entirely, not written as 0 or
      // null.
      if (has_field.has_field(0)) {
        serialize.write_string (pet_guid, 0);
      }
      if (has_field.has_field(1)) {
        serialize.write_integer (upgrade_type, 1);
      }
      if (has_field.has_field(2)) {
        serialize.write_integer (exp_item_id, 2);
      }
      return serialize.close ();
    }

    /// <summary>
    /// Request body for the pet upgrade; its fields, presence indexes and wire tags match the outer
    /// class one for one.
    /// </summary>
    public class request : SprotoTypeBase {
      private static int max_field_count = 3;
      public request() : base(max_field_count) {
      }
      /// <summary>
      /// As in the outer class, decode runs right after the base constructor has the buffer.
      /// </summary>
      public request(byte[] buffer) : base(max_field_count, buffer) {decode();}

      private string _pet_guid;
      private long _upgrade_type;
      private long _exp_item_id;
      public string pet_guid {
        get { return _pet_guid;}
        set {
          has_field.set_field(0, true);
          _pet_guid = value;
        }
      }
      public bool HasPet_guid {
        get { return has_field.has_field(0); }
      }
      public long upgrade_type {
        get { return _upgrade_type;}
        set {
          has_field.set_field(1, true);
          _upgrade_type = value;
        }
      }
      public bool HasUpgrade_type {
        get { return has_field.has_field(1); }
      }
      public long exp_item_id {
        get { return _exp_item_id;}
        set {
          has_field.set_field(2, true);
          _exp_item_id = value;
        }
      }
      public bool HasExp_item_id {
        get { return has_field.has_field(2); }
      }

      /// <summary>
      /// Same decode loop as the outer class: wire tags 0 to 2 map to presence bits 0 to 2, and
      /// anything else is skipped.
      /// </summary>
      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 0 /*pet_guid 0*/:
            pet_guid = deserialize.read_string ();
            break;
          case 1 /*upgrade_type 1*/:
            upgrade_type = deserialize.read_integer ();
            break;
          case 2 /*exp_item_id 2*/:
            exp_item_id = deserialize.read_integer ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }

      /// <summary>
      /// Writes pet_guid, upgrade_type and exp_item_id under tags 0, 1 and 2, each only if its
      /// setter has run.
      /// </summary>
      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_string (pet_guid, 0);
        }
        if (has_field.has_field(1)) {
          serialize.write_integer (upgrade_type, 1);
        }
        if (has_field.has_field(2)) {
          serialize.write_integer (exp_item_id, 2);
        }
        return serialize.close ();
      }

    } //class request


    /// <summary>
    /// Reply to the pet upgrade: an integer errno and an optional list of strings, with a field
    /// count of 3 although only presence bits 0 and 1 are used.
    /// </summary>
    public class response : SprotoTypeBase {
      private static int max_field_count = 3;
      public response() : base(max_field_count) {
      }
      public response(byte[] buffer) : base(max_field_count, buffer) {decode();}

      /// <summary>
      /// errno uses presence bit 0 and wire tag 0; a response that never sets it is encoded without
      /// it, and the receiver's HasErrno then reads false.
      /// </summary>
      private long _errno;
      private List<string> _err_args;
      public long errno {
        get { return _errno;}
        set {
          has_field.set_field(0, true);
          _errno = value;
        }
      }
      public bool HasErrno {
        get { return has_field.has_field(0); }
      }
      /// <summary>
      /// Presence bit 1 is mapped to wire tag 99, not 1; for example, setting err_args and encoding
      /// writes tag 99, and decoding tag 99 sets bit 1 again.
      /// </summary>
      public List<string> err_args {
        get { return _err_args;}
        set {
          has_field.set_field(1, true);
          _err_args = value;
        }
      }
      public bool HasErr_args {
        get { return has_field.has_field(1); }
      }

      /// <summary>
      /// A wire tag 1 arriving here is not err_args; it falls to the default branch and is skipped.
      /// </summary>
      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 0 /*errno 0*/:
            errno = deserialize.read_integer ();
            break;
          case 99 /*err_args 99*/:
            // The whole list is read in one call and replaces any earlier list.
            err_args = deserialize.read_string_list ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }

      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_integer (errno, 0);
        }
        if (has_field.has_field(1)) {
          // The string-list overload of write_string writes the list under tag 99, matching case
          // 99 in decode.
          serialize.write_string (err_args, 99);
        }
        return serialize.close ();
      }

    } //class response

  } //class game_c2s_pet_upgrade

  /// <summary>
  /// Outer pet-wash message carrying only pet_guid, at presence bit 0 and wire tag 0, laid out like
  /// its nested request.
  /// </summary>
  public class game_c2s_pet_wash : SprotoTypeBase {
    private static int max_field_count = 1;
    public game_c2s_pet_wash() : base(max_field_count) {
    }
    public game_c2s_pet_wash(byte[] buffer) : base(max_field_count, buffer) {decode();}

    private string _pet_guid;
    public string pet_guid {
      get { return _pet_guid;}
      set {
        has_field.set_field(0, true);
        _pet_guid = value;
      }
    }
    public bool HasPet_guid {
      get { return has_field.has_field(0); }
    }

    /// <summary>
    /// Only tag 0 is recognised; every other tag is skipped, so an empty buffer or one without tag
    /// 0 leaves pet_guid null and HasPet_guid false.
    /// </summary>
    protected override void decode () {
      int tag = -1;
      while ((tag = deserialize.read_tag()) != -1) {
        switch (tag) {
        case 0 /*pet_guid 0*/:
          pet_guid = deserialize.read_string ();
          break;
        default:
          deserialize.read_unknow_data();
          break;
        }
      }
    }

    /// <summary>
    /// With pet_guid unset, nothing is written between open and close.
    /// </summary>
    public override int encode (SprotoStream stream) {
      serialize.open (stream);
      if (has_field.has_field(0)) {
        serialize.write_string (pet_guid, 0);
      }
      return serialize.close ();
    }

    /// <summary>
    /// Request body for the pet wash, with the single pet_guid field.
    /// </summary>
    public class request : SprotoTypeBase {
      private static int max_field_count = 1;
      public request() : base(max_field_count) {
      }
      public request(byte[] buffer) : base(max_field_count, buffer) {decode();}

      private string _pet_guid;
      public string pet_guid {
        get { return _pet_guid;}
        set {
          has_field.set_field(0, true);
          _pet_guid = value;
        }
      }
      public bool HasPet_guid {
        get { return has_field.has_field(0); }
      }

      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 0 /*pet_guid 0*/:
            pet_guid = deserialize.read_string ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }

      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_string (pet_guid, 0);
        }
        return serialize.close ();
      }

      
    } //class request


    /// <summary>
    /// Pet-wash reply with the same errno / err_args layout as the upgrade response: bits 0 and 1
    /// map to tags 0 and 99.
    /// </summary>
    public class response : SprotoTypeBase {
      private static int max_field_count = 3;
      public response() : base(max_field_count) {
      }
      public response(byte[] buffer) : base(max_field_count, buffer) {decode();}

      private long _errno;
      private List<string> _err_args;
      public long errno {
        get { return _errno;}
        set {
          has_field.set_field(0, true);
          _errno = value;
        }
      }
      public bool HasErrno {
        get { return has_field.has_field(0); }
      }
      public List<string> err_args {
        get { return _err_args;}
        set {
          has_field.set_field(1, true);
          _err_args = value;
        }
      }
      public bool HasErr_args {
        get { return has_field.has_field(1); }
      }

      /// <summary>
      /// errno comes from tag 0 and err_args from tag 99; any other tag is skipped.
      /// </summary>
      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 0 /*errno 0*/:
            errno = deserialize.read_integer ();
            break;
          case 99 /*err_args 99*/:
            err_args = deserialize.read_string_list ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }

      /// <summary>
      /// Presence bit 1 is written as tag 99, so keep this mapping in step with the case 99 branch
      /// above.
      /// </summary>
      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_integer (errno, 0);
        }
        if (has_field.has_field(1)) {
          serialize.write_string (err_args, 99);
        }
        return serialize.close ();
      }

    } //class response

  } //class game_c2s_pet_wash

  /// <summary>
  /// Outer wash-replace message; like the pet wash, it carries only pet_guid under tag 0.
  /// </summary>
  public class game_c2s_pet_wash_replace : SprotoTypeBase {
    private static int max_field_count = 1;
    public game_c2s_pet_wash_replace() : base(max_field_count) {
    }
    public game_c2s_pet_wash_replace(byte[] buffer) : base(max_field_count, buffer) {decode();}

    private string _pet_guid;
    public string pet_guid {
      get { return _pet_guid;}
      set {
        has_field.set_field(0, true);
        _pet_guid = value;
      }
    }
    public bool HasPet_guid {
      get { return has_field.has_field(0); }
    }

    /// <summary>
    /// Tag 0 fills pet_guid through its setter; the default branch skips the rest.
    /// </summary>
    protected override void decode () {
      int tag = -1;
      while ((tag = deserialize.read_tag()) != -1) {
        switch (tag) {
        case 0 /*pet_guid 0*/:
          pet_guid = deserialize.read_string ();
          break;
        default:
          deserialize.read_unknow_data();
          break;
        }
      }
    }

    public override int encode (SprotoStream stream) {
      serialize.open (stream);
      if (has_field.has_field(0)) {
        serialize.write_string (pet_guid, 0);
      }
      return serialize.close ();
    }

    /// <summary>
    /// Request body for the wash replacement, the same shape as the outer class.
    /// </summary>
    public class request : SprotoTypeBase {
      private static int max_field_count = 1;
      public request() : base(max_field_count) {
      }
      public request(byte[] buffer) : base(max_field_count, buffer) {decode();}

      private string _pet_guid;
      public string pet_guid {
        get { return _pet_guid;}
        set {
          has_field.set_field(0, true);
          _pet_guid = value;
        }
      }
      public bool HasPet_guid {
        get { return has_field.has_field(0); }
      }

      /// <summary>
      /// Decodes the single pet_guid field; with several tag-0 entries, the last one wins.
      /// </summary>
      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 0 /*pet_guid 0*/:
            pet_guid = deserialize.read_string ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }

      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_string (pet_guid, 0);
        }
        return serialize.close ();
      }

      
    } //class request


    /// <summary>
    /// Wash-replace reply, using the errno (tag 0) and err_args (tag 99) pair shared by the other
    /// pet responses.
    /// </summary>
    public class response : SprotoTypeBase {
      private static int max_field_count = 3;
      public response() : base(max_field_count) {
      }
      public response(byte[] buffer) : base(max_field_count, buffer) {decode();}

      private long _errno;
      private List<string> _err_args;
      public long errno {
        get { return _errno;}
        set {
          has_field.set_field(0, true);
          _errno = value;
        }
      }
      public bool HasErrno {
        get { return has_field.has_field(0); }
      }
      public List<string> err_args {
        get { return _err_args;}
        set {
          has_field.set_field(1, true);
          _err_args = value;
        }
      }
      public bool HasErr_args {
        get { return has_field.has_field(1); }
      }

      /// <summary>
      /// Same dispatch as the other responses: bit 0 from tag 0, bit 1 from tag 99.
      /// </summary>
      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 0 /*errno 0*/:
            errno = deserialize.read_integer ();
            break;
          case 99 /*err_args 99*/:
            err_args = deserialize.read_string_list ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }

      /// <summary>
      /// Each field is written only if its presence bit is set, so an empty reply holds no fields
      /// at all.
      /// </summary>
      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_integer (errno, 0);
        }
        if (has_field.has_field(1)) {
          serialize.write_string (err_args, 99);
        }
        return serialize.close ();
      }

    } //class response

  } //class game_c2s_pet_wash_replace

  /// <summary>
  /// Outer game-ping message holding one nested client_userdata object, tracked by presence bit 0
  /// but carried on wire tag 99.
  /// </summary>
  public class game_c2s_ping_game : SprotoTypeBase {
    private static int max_field_count = 2;
    public game_c2s_ping_game() : base(max_field_count) {
    }
    public game_c2s_ping_game(byte[] buffer) : base(max_field_count, buffer) {decode();}

    /// <summary>
    /// Holds a reference to the nested object; the setter stores the reference it is given, so
    /// later changes to that object show up at encode time.
    /// </summary>
    private client_userdata _userdata;
    public client_userdata userdata {
      get { return _userdata;}
      set {
        has_field.set_field(0, true);
        _userdata = value;
      }
    }
    public bool HasUserdata {
      get { return has_field.has_field(0); }
    }

    /// <summary>
    /// Tag 99 is the only recognised tag here; a tag 0 on the wire is skipped, even though the
    /// presence index is 0.
    /// </summary>
    protected override void decode () {
      int tag = -1;
      while ((tag = deserialize.read_tag()) != -1) {
        switch (tag) {
        case 99 /*userdata 99*/:
          // read_obj decodes the embedded message as a client_userdata and the setter marks bit 0.
          userdata = deserialize.read_obj<client_userdata> ();
          break;
        default:
          deserialize.read_unknow_data();
          break;
        }
      }
    }

    /// <summary>
    /// Writes userdata as an embedded object under tag 99 when bit 0 is set, and otherwise writes
    /// nothing between open and close.
    /// </summary>
    public override int encode (SprotoStream stream) {
      serialize.open (stream);
      if (has_field.has_field(0)) {
        serialize.write_obj (userdata, 99);
      }
      return serialize.close ();
    }

    /// <summary>
    /// Game-ping request body, the same single userdata field under tag 99.
    /// </summary>
    public class request : SprotoTypeBase {
      private static int max_field_count = 2;
      public request() : base(max_field_count) {
      }
      public request(byte[] buffer) : base(max_field_count, buffer) {decode();}

      private client_userdata _userdata;
      public client_userdata userdata {
        get { return _userdata;}
        set {
          has_field.set_field(0, true);
          _userdata = value;
        }
      }
      public bool HasUserdata {
        get { return has_field.has_field(0); }
      }

      /// <summary>
      /// Same handling as the outer class: tag 99 becomes userdata and other tags are skipped.
      /// </summary>
      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 99 /*userdata 99*/:
            userdata = deserialize.read_obj<client_userdata> ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }

      /// <summary>
      /// Encodes the userdata object under tag 99 only if it was assigned.
      /// </summary>
      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_obj (userdata, 99);
        }
        return serialize.close ();
      }

      
    } //class request


    /// <summary>
    /// Game-ping response with the same single userdata field as the request, so the same object
    /// layout can be used in both directions.
    /// </summary>
    public class response : SprotoTypeBase {
      private static int max_field_count = 2;
      public response() : base(max_field_count) {
      }
      public response(byte[] buffer) : base(max_field_count, buffer) {decode();}

      private client_userdata _userdata;
      public client_userdata userdata {
        get { return _userdata;}
        set {
          has_field.set_field(0, true);
          _userdata = value;
        }
      }
      public bool HasUserdata {
        get { return has_field.has_field(0); }
      }

      /// <summary>
      /// Decodes the userdata object from tag 99; other tags are skipped.
      /// </summary>
      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 99 /*userdata 99*/:
            userdata = deserialize.read_obj<client_userdata> ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }

      /// <summary>
      /// Writes userdata under tag 99 when present.
      /// </summary>
      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_obj (userdata, 99);
        }
        return serialize.close ();
      }

    } //class response

  } //class game_c2s_ping_game

  /// <summary>
  /// Outer zone-ping message, holding client_userdata at presence bit 0 and wire tag 99 like the
  /// game ping.
  /// </summary>
  public class game_c2s_ping_zone : SprotoTypeBase {
    private static int max_field_count = 2;
    public game_c2s_ping_zone() : base(max_field_count) {
    }
    public game_c2s_ping_zone(byte[] buffer) : base(max_field_count, buffer) {decode();}

    private client_userdata _userdata;
    public client_userdata userdata {
      get { return _userdata;}
      set {
        has_field.set_field(0, true);
        _userdata = value;
      }
    }
    public bool HasUserdata {
      get { return has_field.has_field(0); }
    }

    /// <summary>
    /// Only tag 99 fills a field; any other tag is skipped to keep the reader aligned.
    /// </summary>
    protected override void decode () {
      int tag = -1;
      while ((tag = deserialize.read_tag()) != -1) {
        switch (tag) {
        case 99 /*userdata 99*/:
          userdata = deserialize.read_obj<client_userdata> ();
          break;
        default:
          deserialize.read_unknow_data();
          break;
        }
      }
    }

    /// <summary>
    /// Writes userdata as an embedded object under tag 99 if it was set.
    /// </summary>
    public override int encode (SprotoStream stream) {
      serialize.open (stream);
      if (has_field.has_field(0)) {
        serialize.write_obj (userdata, 99);
      }
      return serialize.close ();
    }

    /// <summary>
    /// Zone-ping request body with the single userdata field.
    /// </summary>
    public class request : SprotoTypeBase {
      private static int max_field_count = 2;
      public request() : base(max_field_count) {
      }
      public request(byte[] buffer) : base(max_field_count, buffer) {decode();}

      private client_userdata _userdata;
      public client_userdata userdata {
        get { return _userdata;}
        set {
          has_field.set_field(0, true);
          _userdata = value;
        }
      }
      public bool HasUserdata {
        get { return has_field.has_field(0); }
      }

      /// <summary>
      /// Tag 99 decodes into userdata; everything else goes to the default branch.
      /// </summary>
      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 99 /*userdata 99*/:
            userdata = deserialize.read_obj<client_userdata> ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }


      /// <summary>
      /// Encodes only userdata, under tag 99.
      /// </summary>
      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_obj (userdata, 99);
        }
        return serialize.close ();
      }

    } //class request


  } //class game_c2s_ping_zone

  /// <summary>
  /// Outer delayed-data message with no fields: a field count of 0 and no properties.
  /// </summary>
  public class game_c2s_player_dalay_data : SprotoTypeBase {
    private static int max_field_count = 0;
    public game_c2s_player_dalay_data() : base(max_field_count) {
    }
    public game_c2s_player_dalay_data(byte[] buffer) : base(max_field_count, buffer) {decode();}

    /// <summary>
    /// Every tag found in the buffer is skipped, so any valid input decodes to the same empty
    /// object.
    /// </summary>
    protected override void decode () {
      int tag = -1;
      while ((tag = deserialize.read_tag()) != -1) {
        switch (tag) {
        default:
          deserialize.read_unknow_data();
          break;
        }
      }
    }
    /// <summary>
    /// Nothing is written between open and close, so the body carries no fields.
    /// </summary>
    public override int encode (SprotoStream stream) {
      serialize.open (stream);
      return serialize.close ();
    }

    /// <summary>
    /// Request body for the delayed-data call, also empty; decode skips every tag and encode writes
    /// none.
    /// </summary>
    public class request : SprotoTypeBase {
      private static int max_field_count = 0;
      public request() : base(max_field_count) {
      }
      public request(byte[] buffer) : base(max_field_count, buffer) {decode();}

      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }
      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        return serialize.close ();
      }

    } //class request


    /// <summary>
    /// Delayed-data reply with three fields: errno at bit 0 / tag 0, delay_player at bit 1 / tag 1,
    /// and err_args at bit 2 / tag 99.
    /// </summary>
    public class response : SprotoTypeBase {
      private static int max_field_count = 4;
      public response() : base(max_field_count) {
      }
      public response(byte[] buffer) : base(max_field_count, buffer) {decode();}

      private long _errno;
      /// <summary>
      /// Holds a reference to a nested delay_player message; it stays null until tag 1 is decoded
      /// or the setter is called.
      /// </summary>
      private delay_player _delay_player;
      private List<string> _err_args;
      public long errno {
        get { return _errno;}
        set {
          has_field.set_field(0, true);
          _errno = value;
        }
      }
      public bool HasErrno {
        get { return has_field.has_field(0); }
      }
      /// <summary>
      /// The property has the same name as its type delay_player, which is why the code below
      /// refers to it as this.delay_player.
      /// </summary>
      public delay_player delay_player {
        get { return _delay_player;}
        set {
          has_field.set_field(1, true);
          _delay_player = value;
        }
      }
      public bool HasDelay_player {
        get { return has_field.has_field(1); }
      }
      /// <summary>
      /// The err_args presence index here is 2, not 1 as in the other responses, while its wire tag
      /// stays 99.
      /// </summary>
      public List<string> err_args {
        get { return _err_args;}
        set {
          has_field.set_field(2, true);
          _err_args = value;
        }
      }
      public bool HasErr_args {
        get { return has_field.has_field(2); }
      }

      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 0 /*errno 0*/:
            errno = deserialize.read_integer ();
            break;
          case 1 /*delay_player 1*/:
            // The this. qualifier names the property explicitly, while the type argument to
            // read_obj names the delay_player type.
            this.delay_player = deserialize.read_obj<delay_player> ();
            break;
          case 99 /*err_args 99*/:
            // Tag 99 sets presence bit 2 through the setter, matching the check at encode time.
            err_args = deserialize.read_string_list ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }

      /// <summary>
      /// Writes errno, delay_player and err_args under tags 0, 1 and 99, in that order, each only
      /// if its bit is set.
      /// </summary>
      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_integer (errno, 0);
        }
        if (has_field.has_field(1)) {
          // The nested object is written as an embedded message under tag 1, the tag case 1 reads
          // back.
          serialize.write_obj (this.delay_player, 1);
        }
        if (has_field.has_field(2)) {
          serialize.write_string (err_args, 99);
        }
        return serialize.close ();
      }

    } //class response

  } //class game_c2s_player_dalay_data

  /// <summary>
  /// Outer player-move message with ten integer fields, where presence bit i maps to wire tag i +
  /// 1; for example, pos_x uses bit 0 and tag 1, and use_time uses bit 9 and tag 10.
  /// </summary>
  public class game_c2s_player_move : SprotoTypeBase {
    /// <summary>
    /// The field count is 11 while the presence bits used run from 0 to 9.
    /// </summary>
    private static int max_field_count = 11;
    public game_c2s_player_move() : base(max_field_count) {
    }
    public game_c2s_player_move(byte[] buffer) : base(max_field_count, buffer) {decode();}

    /// <summary>
    /// Each position, destination and movement value is a 64-bit integer that reads 0 until set;
    /// Has* tells an explicit 0 from an absent field.
    /// </summary>
    private long _pos_x;
    private long _pos_y;
    private long _pos_z;
    private long _dest_pos_x;
    private long _dest_pos_y;
    private long _dest_pos_z;
    private long _direct;
    private long _move_type;
    private long _skill_id;
    private long _use_time;
    public long pos_x {
      get { return _pos_x;}
      set {
        has_field.set_field(0, true);
        _pos_x = value;
      }
    }
    public bool HasPos_x {
      get { return has_field.has_field(0); }
    }
    public long pos_y {
      get { return _pos_y;}
      set {
        has_field.set_field(1, true);
        _pos_y = value;
      }
    }
    public bool HasPos_y {
      get { return has_field.has_field(1); }
    }
    public long pos_z {
      get { return _pos_z;}
      set {
        has_field.set_field(2, true);
        _pos_z = value;
      }
    }
    public bool HasPos_z {
      get { return has_field.has_field(2); }
    }
    public long dest_pos_x {
      get { return _dest_pos_x;}
      set {
        has_field.set_field(3, true);
        _dest_pos_x = value;
      }
    }
    public bool HasDest_pos_x {
      get { return has_field.has_field(3); }
    }
    public long dest_pos_y {
      get { return _dest_pos_y;}
      set {
        has_field.set_field(4, true);
        _dest_pos_y = value;
      }
    }
    public bool HasDest_pos_y {
      get { return has_field.has_field(4); }
    }
    public long dest_pos_z {
      get { return _dest_pos_z;}
      set {
        has_field.set_field(5, true);
        _dest_pos_z = value;
      }
    }
    public bool HasDest_pos_z {
      get { return has_field.has_field(5); }
    }
    public long direct {
      get { return _direct;}
      set {
        has_field.set_field(6, true);
        _direct = value;
      }
    }
    public bool HasDirect {
      get { return has_field.has_field(6); }
    }
    public long move_type {
      get { return _move_type;}
      set {
        has_field.set_field(7, true);
        _move_type = value;
      }
    }
    public bool HasMove_type {
      get { return has_field.has_field(7); }
    }
    public long skill_id {
      get { return _skill_id;}
      set {
        has_field.set_field(8, true);
        _skill_id = value;
      }
    }
    public bool HasSkill_id {
      get { return has_field.has_field(8); }
    }
    public long use_time {
      get { return _use_time;}
      set {
        has_field.set_field(9, true);
        _use_time = value;
      }
    }
    public bool HasUse_time {
      get { return has_field.has_field(9); }
    }

    /// <summary>
    /// Wire tags 1 to 10 map to presence bits 0 to 9; since no case handles tag 0, a tag 0 on the
    /// wire is skipped.
    /// </summary>
    protected override void decode () {
      int tag = -1;
      while ((tag = deserialize.read_tag()) != -1) {
        switch (tag) {
        case 1 /*pos_x 1*/:
          // Tag 1 sets pos_x through its setter, which marks presence bit 0, the bit encode checks
          // before writing tag 1.
          pos_x = deserialize.read_integer ();
          break;
        case 2 /*pos_y 2*/:
          pos_y = deserialize.read_integer ();
          break;
        case 3 /*pos_z 3*/:
          pos_z = deserialize.read_integer ();
          break;
        case 4 /*dest_pos_x 4*/:
          dest_pos_x = deserialize.read_integer ();
          break;
        case 5 /*dest_pos_y 5*/:
          dest_pos_y = deserialize.read_integer ();
          break;
        case 6 /*dest_pos_z 6*/:
          dest_pos_z = deserialize.read_integer ();
          break;
        case 7 /*direct 7*/:
          direct = deserialize.read_integer ();
          break;
        case 8 /*move_type 8*/:
          move_type = deserialize.read_integer ();
          break;
        case 9 /*skill_id 9*/:
          skill_id = deserialize.read_integer ();
          break;
        case 10 /*use_time 10*/:
          use_time = deserialize.read_integer ();
          break;
        default:
          deserialize.read_unknow_data();
          break;
        }
      }
    }

    /// <summary>
    /// Worked case: with only pos_x = 5 and move_type = 2 set, bits 0 and 7 are set and the output
    /// holds tag 1 = 5 and tag 8 = 2, nothing else.
    /// </summary>
    public override int encode (SprotoStream stream) {
      serialize.open (stream);
      if (has_field.has_field(0)) {
        // Bit index and wire tag differ by one here, so a new field must add both a setter bit and
        // a tag that are kept in step in decode and encode.
        serialize.write_integer (pos_x, 1);
      }
      if (has_field.has_field(1)) {
        serialize.write_integer (pos_y, 2);
      }
      if (has_field.has_field(2)) {
        serialize.write_integer (pos_z, 3);
      }
      if (has_field.has_field(3)) {
        serialize.write_integer (dest_pos_x, 4);
      }
      if (has_field.has_field(4)) {
        serialize.write_integer (dest_pos_y, 5);
      }
      if (has_field.has_field(5)) {
        serialize.write_integer (dest_pos_z, 6);
      }
      if (has_field.has_field(6)) {
        serialize.write_integer (direct, 7);
      }
      if (has_field.has_field(7)) {
        serialize.write_integer (move_type, 8);
      }
      if (has_field.has_field(8)) {
        serialize.write_integer (skill_id, 9);
      }
      if (has_field.has_field(9)) {
        serialize.write_integer (use_time, 10);
      }
      return serialize.close ();
    }

    /// <summary>
    /// Player-move request body, matching the outer class field for field, with the same bit-to-tag
    /// offset of one.
    /// </summary>
    public class request : SprotoTypeBase {
      private static int max_field_count = 11;
      public request() : base(max_field_count) {
      }
      public request(byte[] buffer) : base(max_field_count, buffer) {decode();}

      /// <summary>
      /// As in the outer class, unset fields read 0 from their getters, and only the presence bits
      /// show whether they were sent.
      /// </summary>
      private long _pos_x;
      private long _pos_y;
      private long _pos_z;
      private long _dest_pos_x;
      private long _dest_pos_y;
      private long _dest_pos_z;
      private long _direct;
      private long _move_type;
      private long _skill_id;
      private long _use_time;
      public long pos_x {
        get { return _pos_x;}
        set {
          has_field.set_field(0, true);
          _pos_x = value;
        }
      }
      public bool HasPos_x {
        get { return has_field.has_field(0); }
      }
      public long pos_y {
        get { return _pos_y;}
        set {
          has_field.set_field(1, true);
          _pos_y = value;
        }
      }
      public bool HasPos_y {
        get { return has_field.has_field(1); }
      }
      public long pos_z {
        get { return _pos_z;}
        set {
          has_field.set_field(2, true);
          _pos_z = value;
        }
      }
      public bool HasPos_z {
        get { return has_field.has_field(2); }
      }
      public long dest_pos_x {
        get { return _dest_pos_x;}
        set {
          has_field.set_field(3, true);
          _dest_pos_x = value;
        }
      }
      public bool HasDest_pos_x {
        get { return has_field.has_field(3); }
      }
      public long dest_pos_y {
        get { return _dest_pos_y;}
        set {
          has_field.set_field(4, true);
          _dest_pos_y = value;
        }
      }
      public bool HasDest_pos_y {
        get { return has_field.has_field(4); }
      }
      public long dest_pos_z {
        get { return _dest_pos_z;}
        set {
          has_field.set_field(5, true);
          _dest_pos_z = value;
        }
      }
      public bool HasDest_pos_z {
        get { return has_field.has_field(5); }
      }
      public long direct {
        get { return _direct;}
        set {
          has_field.set_field(6, true);
          _direct = value;
        }
      }
      public bool HasDirect {
        get { return has_field.has_field(6); }
      }
      public long move_type {
        get { return _move_type;}
        set {
          has_field.set_field(7, true);
          _move_type = value;
        }
      }
      public bool HasMove_type {
        get { return has_field.has_field(7); }
      }
      public long skill_id {
        get { return _skill_id;}
        set {
          has_field.set_field(8, true);
          _skill_id = value;
        }
      }
      public bool HasSkill_id {
        get { return has_field.has_field(8); }
      }
      public long use_time {
        get { return _use_time;}
        set {
          has_field.set_field(9, true);
          _use_time = value;
        }
      }
      public bool HasUse_time {
        get { return has_field.has_field(9); }
      }

      /// <summary>
      /// Tags 1 to 10 fill the ten fields through their setters; tag 0 and any unknown tag are
      /// skipped.
      /// </summary>
      protected override void decode () {
        int tag = -1;
        while ((tag = deserialize.read_tag()) != -1) {
          switch (tag) {
          case 1 /*pos_x 1*/:
            pos_x = deserialize.read_integer ();
            break;
          case 2 /*pos_y 2*/:
            pos_y = deserialize.read_integer ();
            break;
          case 3 /*pos_z 3*/:
            pos_z = deserialize.read_integer ();
            break;
          case 4 /*dest_pos_x 4*/:
            dest_pos_x = deserialize.read_integer ();
            break;
          case 5 /*dest_pos_y 5*/:
            dest_pos_y = deserialize.read_integer ();
            break;
          case 6 /*dest_pos_z 6*/:
            dest_pos_z = deserialize.read_integer ();
            break;
          case 7 /*direct 7*/:
            direct = deserialize.read_integer ();
            break;
          case 8 /*move_type 8*/:
            move_type = deserialize.read_integer ();
            break;
          case 9 /*skill_id 9*/:
            skill_id = deserialize.read_integer ();
            break;
          case 10 /*use_time 10*/:
            use_time = deserialize.read_integer ();
            break;
          default:
            deserialize.read_unknow_data();
            break;
          }
        }
      }

      /// <summary>
      /// Writes each present field under its tag, from tag 1 (pos_x) up to tag 10 (use_time), and
      /// returns the result of close.
      /// </summary>
      public override int encode (SprotoStream stream) {
        serialize.open (stream);
        if (has_field.has_field(0)) {
          serialize.write_integer (pos_x, 1);
        }
        if (has_field.has_field(1)) {
          serialize.write_integer (pos_y, 2);
        }
        if (has_field.has_field(2)) {
          serialize.write_integer (pos_z, 3);
        }
        if (has_field.has_field(3)) {
          serialize.write_integer (dest_pos_x, 4);
        }
        if (has_field.has_field(4)) {
          serialize.write_integer (dest_pos_y, 5);
        }
        if (has_field.has_field(5)) {
          serialize.write_integer (dest_pos_z, 6);
        }
        if (has_field.has_field(6)) {
          serialize.write_integer (direct, 7);
        }
        if (has_field.has_field(7)) {
          serialize.write_integer (move_type, 8);
        }
        if (has_field.has_field(8)) {
          serialize.write_integer (skill_id, 9);
        }
        if (has_field.has_field(9)) {
          serialize.write_integer (use_time, 10);
        }
        return serialize.close ();
      }

    } //class request

  } //class game_c2s_player_move

} //package GameSprotoType
