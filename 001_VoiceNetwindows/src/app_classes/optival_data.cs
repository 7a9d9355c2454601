/*
 * Holds shared UI and call state as static fields behind plain pass-through properties. This
 * covers which user control is shown, call and sound flags, per-form refresh flags, the active
 * message id and two color values. Every flag starts false. Nothing in this class resets any of
 * them, so a flag stays set until some caller writes it back.
 */
namespace Voice_Net_windows.app_classes
{
    class optival_data
    {
        /// <summary>
        /// Index of the shown user control, with a cached copy kept beside it. Both start at 0 and
        /// are plain ints with no range check.
        /// </summary>
        private static int m_active_user_control = 0;
        public static int active_user_control_public
        {
            get { return m_active_user_control; }
            set { m_active_user_control = value; }
        }

        private static int m_active_user_control_cache = 0;
        public static int active_user_control_cache_public
        {
            get { return m_active_user_control_cache; }
            set { m_active_user_control_cache = value; }
        }

        /// <summary>
        /// The incoming-call and call-created flags start false and are independent, so both can be
        /// true at once.
        /// </summary>
        private static bool m_incomming_call = false;
        public static bool incomming_call_public
        {
            get { return m_incomming_call; }
            set { m_incomming_call = value; }
        }

        private static bool m_call_created = false;
        public static bool call_created_public
        {
            get { return m_call_created; }
            set { m_call_created = value; }
        }

        /// <summary>
        /// An integer counter starting at 0. No code here increments or resets it.
        /// </summary>
        private static int m_time_counter = 0;
        public static int time_counter_public
        {
            get { return m_time_counter; }
            set { m_time_counter = value; }
        }

        /// <summary>
        /// There are start and end flags for the call sound and the beeb sound, plus one flag for
        /// the message sound. Start and end flags are separate fields, so setting an end flag does
        /// not clear the matching start flag.
        /// </summary>
        private static bool m_start_call_sound = false;
        public static bool start_call_sound_public
        {
            get { return m_start_call_sound; }
            set { m_start_call_sound = value; }
        }

        private static bool m_start_beeb_sound = false;
        public static bool start_beeb_sound_public
        {
            get { return m_start_beeb_sound; }
            set { m_start_beeb_sound = value; }
        }

        private static bool m_play_message_sound = false;
        public static bool play_message_sound_public
        {
            get { return m_play_message_sound; }
            set { m_play_message_sound = value; }
        }

        private static bool m_end_call_sound = false;
        public static bool end_call_sound_public
        {
            get { return m_end_call_sound; }
            set { m_end_call_sound = value; }
        }

        private static bool m_end_beeb_sound = false;
        public static bool end_beeb_sound_public
        {
            get { return m_end_beeb_sound; }
            set { m_end_beeb_sound = value; }
        }

        /// <summary>
        /// There is one refresh flag per form. The spellings refesh and protokoll are part of the
        /// public property names that callers must use.
        /// </summary>
        private static bool m_refesh_protokoll_form = false;
        public static bool refesh_protokoll_form_public
        {
            get { return m_refesh_protokoll_form; }
            set { m_refesh_protokoll_form = value; }
        }

        private static bool m_refesh_contacts_form = false;
        public static bool refesh_contacts_form_public
        {
            get { return m_refesh_contacts_form; }
            set { m_refesh_contacts_form = value; }
        }

        private static bool m_refesh_favorite_form = false;
        public static bool refesh_favorite_form_public
        {
            get { return m_refesh_favorite_form; }
            set { m_refesh_favorite_form = value; }
        }

        private static bool m_refesh_converenz_form = false;
        public static bool refesh_converenz_form_public
        {
            get { return m_refesh_converenz_form; }
            set { m_refesh_converenz_form = value; }
        }

        private static bool m_refesh_options_form = false;
        public static bool refesh_options_form_public
        {
            get { return m_refesh_options_form; }
            set { m_refesh_options_form = value; }
        }

        /// <summary>
        /// Starts false. This flag is not linked to refesh_options_form, so each must be set on its
        /// own.
        /// </summary>
        private static bool m__options_active = false;
        public static bool options_active_public
        {
            get { return m__options_active; }
            set { m__options_active = value; }
        }

        /// <summary>
        /// The active message id and its cached copy are strings that both start as "0". Nothing
        /// here keeps the two equal.
        /// </summary>
        private static string active_message_id = "0";
        public static string active_message_id_public
        {
            get { return active_message_id; }
            set { active_message_id = value; }
        }

        private static string active_message_id_cache = "0";
        public static string active_message_id_cache_public
        {
            get { return active_message_id_cache; }
            set { active_message_id_cache = value; }
        }

        private static bool m_refesh_messages_form = false;
        public static bool refesh_messages_form_public
        {
            get { return m_refesh_messages_form; }
            set { m_refesh_messages_form = value; }
        }

        private static bool m_refesh_call_form = false;
        public static bool refesh_call_form_public
        {
            get { return m_refesh_call_form; }
            set { m_refesh_call_form = value; }
        }


        /// <summary>
        /// The field is named m_overview_message_options_form but backs
        /// refesh_overview_message_form_public, so callers only ever see the property name.
        /// </summary>
        private static bool m_overview_message_options_form = false;
        public static bool refesh_overview_message_form_public
        {
            get { return m_overview_message_options_form; }
            set { m_overview_message_options_form = value; }
        }

        /// <summary>
        /// Two color settings stored as plain ints, 7 and 4 by default. Any int value is accepted.
        /// </summary>
        private static int message_color_01 = 7;
        public static int message_color_01_public
        {
            get { return message_color_01; }
            set { message_color_01 = value; }
        }

        private static int message_color_02 = 4;
        public static int message_color_02_public
        {
            get { return message_color_02; }
            set { message_color_02 = value; }
        }
    }
}
