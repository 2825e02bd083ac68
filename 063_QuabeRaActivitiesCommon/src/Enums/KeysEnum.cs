/*
 * Enumerates keyboard keys, each tagged through a Key attribute with a single character. The named
 * regions group control keys, arithmetic keys and function keys.
 */
namespace QuabeRa.Activities.Common.Enums {
    public enum KeysEnum {
        [Key( '\uE000' )]
        Null,

        #region Control
        [Key( '\uE001' )]
        Cancel,

        [Key( '\uE002' )]
        Help,

        [Key( '\uE003' )]
        Backspace,

        [Key( '\uE004' )]
        Tab,

        [Key( '\uE005' )]
        Clear,

        /// <summary>
        /// Return and Enter are separate members with different characters, unlike the aliased
        /// pairs that follow.
        /// </summary>
        [Key( '\uE006' )]
        Return,

        [Key( '\uE007' )]
        Enter,

        /// <summary>
        /// Shift and LeftShift carry the same character, as do the Control, Alt, arrow and
        /// Meta/Command pairs below, so mapping a character back to a member cannot be one-to-one.
        /// </summary>
        [Key( '\uE008' )]
        Shift,

        /// <summary>
        /// Aliases make member integer values drift from the character order: LeftShift takes the
        /// next integer value while keeping the previous character, so enum values cannot be used
        /// to compute characters.
        /// </summary>
        [Key( '\uE008' )]
        LeftShift,

        [Key( '\uE009' )]
        Control,

        [Key( '\uE009' )]
        LeftControl,

        [Key( '\uE00A' )]
        Alt,

        [Key( '\uE00A' )]
        LeftAlt,

        [Key( '\uE00B' )]
        Pause,

        [Key( '\uE00C' )]
        Escape,

        [Key( '\uE00D' )]
        Space,

        [Key( '\uE00E' )]
        PageUp,

        [Key( '\uE00F' )]
        PageDown,

        [Key( '\uE010' )]
        End,

        [Key( '\uE011' )]
        Home,

        [Key( '\uE012' )]
        Left,

        [Key( '\uE012' )]
        ArrowLeft,

        [Key( '\uE013' )]
        Up,

        [Key( '\uE013' )]
        ArrowUp,

        [Key( '\uE014' )]
        Right,

        [Key( '\uE014' )]
        ArrowRight,

        [Key( '\uE015' )]
        Down,

        [Key( '\uE015' )]
        ArrowDown,

        [Key( '\uE016' )]
        Insert,

        [Key( '\uE017' )]
        Delete,
        #endregion Control

        [Key( '\uE018' )]
        Semicolon,

        [Key( '\uE019' )]
        Equal,

        [Key( '\uE01A' )]
        Number0,

        [Key( '\uE01B' )]
        Number1,

        [Key( '\uE01C' )]
        Number2,

        [Key( '\uE01D' )]
        Number3,

        [Key( '\uE01E' )]
        Number4,

        [Key( '\uE01F' )]
        Number5,

        [Key( '\uE020' )]
        Number6,

        [Key( '\uE021' )]
        Number7,

        [Key( '\uE022' )]
        Number8,

        [Key( '\uE023' )]
        Number9,

        #region Region_Keys_Multiply_Decimal
        [Key( '\uE024' )]
        Multiply,

        [Key( '\uE025' )]
        Add,

        [Key( '\uE026' )]
        Separator,

        [Key( '\uE027' )]
        Subtract,

        [Key( '\uE028' )]
        Decimal,

        [Key( '\uE029' )]
        Divide,
        #endregion Region_Keys_Multiply_Decimal

        #region Region_Function_Keys
        /// <summary>
        /// The character sequence jumps between Divide and F1, while the enum integer values keep
        /// counting by one.
        /// </summary>
        [Key( '\uE031' )]
        F1,

        [Key( '\uE032' )]
        F2,

        [Key( '\uE033' )]
        F3,

        [Key( '\uE034' )]
        F4,

        [Key( '\uE035' )]
        F5,

        [Key( '\uE036' )]
        F6,

        [Key( '\uE037' )]
        F7,

        [Key( '\uE038' )]
        F8,

        [Key( '\uE039' )]
        F9,

        [Key( '\uE03A' )]
        F10,

        [Key( '\uE03B' )]
        F11,

        [Key( '\uE03C' )]
        F12,
        #endregion

        [Key( '\uE03D' )]
        Meta,

        /// <summary>
        /// Command is the last member and shares Meta's character.
        /// </summary>
        [Key( '\uE03D' )]
        Command
    }
}
