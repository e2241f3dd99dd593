#pragma warning disable 1591

namespace PribeVel.Droid {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			public const int ALT = 2131820615;
			
			public const int CTRL = 2131820616;
			
			public const int FUNCTION = 2131820617;
			
			public const int LinearLayout01 = 2131821129;
			
			public const int META = 2131820618;
			
			public const int RelativeLayout01 = 2131821126;
			
			public const int SHIFT = 2131820619;
			
			public const int SYM = 2131820620;
			
			public const int TableLayout01 = 2131821267;
			
			public const int TableRow01 = 2131821268;
			
			public const int TableRow02 = 2131821271;
			
			public const int TableRow03 = 2131821274;
			
			public const int TextView01 = 2131821269;
			
			public const int TextView02 = 2131821272;
			
			public const int TextView03 = 2131821275;
			
			public const int abo_chip_cart_input = 2131821041;
			
			public const int abo_chip_cart_send = 2131821042;
			
			public const int abo_header = 2131820793;
			
			public const int abo_subs_transmission_send = 2131821043;
			
			public const int accept_news = 2131820841;
			
			public const int accept_tariff = 2131820838;
			
			public const int action0 = 2131821230;
			
			public const int action_bar = 2131820708;
			
			public const int action_bar_activity_content = 2131820545;
			
			public const int action_bar_container = 2131820707;
			
			public const int action_bar_root = 2131820703;
			
			public const int action_bar_spinner = 2131820546;
			
			public const int action_bar_subtitle = 2131820673;
			
			public const int action_bar_title = 2131820672;
			
			public const int action_container = 2131821227;
			
			public const int action_context_bar = 2131820709;
			
			public const int action_divider = 2131821234;
			
			public const int action_image = 2131821228;
			
			public const int action_menu_divider = 2131820547;
			
			public const int action_menu_presenter = 2131820548;
			
			public const int action_mode_bar = 2131820705;
			
			public const int action_mode_bar_stub = 2131820704;
			
			public const int action_mode_close_button = 2131820674;
			
			public const int action_text = 2131821229;
			
			public const int actions = 2131821243;
			
			public const int activate_fingerprint_view_dont_show_further = 2131821456;
			
			public const int activity_chooser_view_content = 2131820675;
			
			public const int add = 2131820604;
			
			public const int add_button_widget = 2131820724;
			
			public const int add_payment_method = 2131821479;
			
			public const int address_data = 2131820871;
			
			public const int adjust_height = 2131820587;
			
			public const int adjust_width = 2131820588;
			
			public const int agb_accept_terms = 2131820835;
			
			public const int agb_confirmed = 2131821458;
			
			public const int agb_error = 2131820834;
			
			public const int agb_message = 2131821457;
			
			public const int agb_terms_text = 2131820836;
			
			public const int alertTitle = 2131820694;
			
			public const int all = 2131820655;
			
			public const int alter_registration_ui = 2131821459;
			
			public const int always = 2131820621;
			
			public const int anrede_error = 2131820825;
			
			public const int answer = 2131820975;
			
			public const int arrow = 2131821262;
			
			public const int @async = 2131820668;
			
			public const int auto = 2131820592;
			
			public const int barrier = 2131820664;
			
			public const int beginning = 2131820612;
			
			public const int birthday_error = 2131820831;
			
			public const int blocking = 2131820669;
			
			public const int bottom = 2131820585;
			
			public const int bottom_area = 2131821046;
			
			public const int bottomtab_navarea = 2131820737;
			
			public const int bottomtab_tabbar = 2131820738;
			
			public const int browser_actions_header_text = 2131820740;
			
			public const int browser_actions_menu_item_icon = 2131820742;
			
			public const int browser_actions_menu_item_text = 2131820743;
			
			public const int browser_actions_menu_items = 2131820741;
			
			public const int browser_actions_menu_view = 2131820739;
			
			public const int btnLocalize = 2131821518;
			
			public const int btnLocalizeOrt = 2131820898;
			
			public const int btnTypSelection = 2131821521;
			
			public const int btn_Assign_Token = 2131820797;
			
			public const int btn_Auskunft = 2131820784;
			
			public const int btn_ExtRegionen = 2131820789;
			
			public const int btn_Favoriten = 2131820781;
			
			public const int btn_Finish = 2131820790;
			
			public const int btn_GekaufteTickets = 2131820782;
			
			public const int btn_Hilfe = 2131820788;
			
			public const int btn_Home = 2131820779;
			
			public const int btn_Indiv = 2131820783;
			
			public const int btn_Kaufen = 2131821387;
			
			public const int btn_Konto = 2131820786;
			
			public const int btn_Mehr = 2131820791;
			
			public const int btn_Mitteilungen = 2131820787;
			
			public const int btn_OA_Weiter = 2131821525;
			
			public const int btn_Regionen = 2131820785;
			
			public const int btn_Submit = 2131820820;
			
			public const int btn_TicketKauf = 2131820780;
			
			public const int btn_Weiter = 2131820888;
			
			public const int btn_abo_subs_accept = 2131821044;
			
			public const int btn_add = 2131820931;
			
			public const int btn_add_payment = 2131821384;
			
			public const int btn_add_server = 2131820748;
			
			public const int btn_als_favorit = 2131821386;
			
			public const int btn_alter_payment_methods_and_text = 2131821461;
			
			public const int btn_alter_registration = 2131821460;
			
			public const int btn_amex = 2131820804;
			
			public const int btn_back = 2131821020;
			
			public const int btn_bring_me_there = 2131821007;
			
			public const int btn_call = 2131821005;
			
			public const int btn_cancel = 2131820866;
			
			public const int btn_close = 2131821028;
			
			public const int btn_confirm = 2131820894;
			
			public const int btn_continue_entitlement = 2131821024;
			
			public const int btn_drawer = 2131821051;
			
			public const int btn_edit_pm = 2131821495;
			
			public const int btn_fahrrad = 2131821297;
			
			public const int btn_frueher = 2131821325;
			
			public const int btn_fz01 = 2131821286;
			
			public const int btn_fz02 = 2131821287;
			
			public const int btn_fz03 = 2131821288;
			
			public const int btn_fz04 = 2131821289;
			
			public const int btn_fz10 = 2131821290;
			
			public const int btn_fz11 = 2131821291;
			
			public const int btn_fz19 = 2131821292;
			
			public const int btn_fz50 = 2131821293;
			
			public const int btn_fz51 = 2131821294;
			
			public const int btn_info_kmnr = 2131820940;
			
			public const int btn_invis1 = 2131821295;
			
			public const int btn_invis2 = 2131821296;
			
			public const int btn_link_agb = 2131820954;
			
			public const int btn_login = 2131821332;
			
			public const int btn_master = 2131820805;
			
			public const int btn_new_file = 2131821018;
			
			public const int btn_open_agb = 2131820818;
			
			public const int btn_pin_forgotten = 2131821331;
			
			public const int btn_route_type = 2131821298;
			
			public const int btn_show_on_map = 2131821006;
			
			public const int btn_spaeter = 2131821326;
			
			public const int btn_suche = 2131820897;
			
			public const int btn_tab_1 = 2131820901;
			
			public const int btn_tab_2 = 2131820902;
			
			public const int btn_take_photo = 2131821022;
			
			public const int btn_terminate = 2131821040;
			
			public const int btn_to_reg = 2131821333;
			
			public const int btn_upload_filesystem = 2131821021;
			
			public const int btn_upload_start = 2131821017;
			
			public const int btn_vba_default = 2131821283;
			
			public const int btn_vba_knoten = 2131821284;
			
			public const int btn_visa = 2131820806;
			
			public const int btn_weiter = 2131820928;
			
			public const int buttonPanel = 2131820681;
			
			public const int button_action = 2131820843;
			
			public const int button_address = 2131820870;
			
			public const int button_container = 2131820891;
			
			public const int button_help = 2131820876;
			
			public const int button_holder = 2131821319;
			
			public const int button_next = 2131821033;
			
			public const int button_refill = 2131820929;
			
			public const int button_with_progress = 2131821462;
			
			public const int buttons_container = 2131821016;
			
			public const int cancel_abo_text = 2131821038;
			
			public const int cancel_action = 2131821231;
			
			public const int cancel_button = 2131820769;
			
			public const int cancel_header = 2131821034;
			
			public const int card_error = 2131820807;
			
			public const int cb_accept_agb = 2131821039;
			
			public const int center = 2131820632;
			
			public const int centerView = 2131821177;
			
			public const int center_horizontal = 2131820636;
			
			public const int center_vertical = 2131820637;
			
			public const int chStoreData = 2131821260;
			
			public const int chains = 2131820665;
			
			public const int change = 2131820580;
			
			public const int check_direct_payment_automatic_error = 2131820856;
			
			public const int check_direct_payment_signature_error = 2131820858;
			
			public const int checkbox = 2131820701;
			
			public const int checkbox_allow_automatic_direct_payment = 2131820857;
			
			public const int checkbox_allow_direct_payment_without_signature = 2131820859;
			
			public const int checkbox_enable_email_info = 2131820860;
			
			public const int chkAGBDS = 2131820817;
			
			public const int chkKeineRollTreppe = 2131821308;
			
			public const int chkKeineStufe = 2131821305;
			
			public const int chkKeineTreppe = 2131821307;
			
			public const int chkKleineStufe = 2131821306;
			
			public const int chkNiederflur = 2131821309;
			
			public const int chk_SaveOnDevice = 2131820819;
			
			public const int chk_agb = 2131820969;
			
			public const int chk_info = 2131820970;
			
			public const int chk_sepa = 2131820953;
			
			public const int chronometer = 2131821239;
			
			public const int circleProgress = 2131821336;
			
			public const int city_error = 2131820873;
			
			public const int clip_horizontal = 2131820652;
			
			public const int clip_vertical = 2131820653;
			
			public const int collapseActionView = 2131820622;
			
			public const int container = 2131820757;
			
			public const int content = 2131820697;
			
			public const int contentFrame = 2131821526;
			
			public const int contentPanel = 2131820684;
			
			public const int content_layout = 2131821504;
			
			public const int contextmenu_info = 2131821080;
			
			public const int continue_btn = 2131821409;
			
			public const int control_quest_error = 2131820974;
			
			public const int coordinator = 2131820758;
			
			public const int counter_container = 2131821012;
			
			public const int country_error = 2131820874;
			
			public const int current_server = 2131820745;
			
			public const int custom = 2131820691;
			
			public const int customPanel = 2131820690;
			
			public const int dark = 2131820593;
			
			public const int date_picker = 2131821464;
			
			public const int datepick_htd1 = 2131820882;
			
			public const int datumText = 2131821136;
			
			public const int decor_content_parent = 2131820706;
			
			public const int default_activity_button = 2131820678;
			
			public const int delete_btn = 2131820773;
			
			public const int departure_list_item_departure_delay_time = 2131821510;
			
			public const int departure_list_item_departure_layout = 2131821508;
			
			public const int departure_list_item_departure_line_icon = 2131821512;
			
			public const int departure_list_item_departure_line_text = 2131821513;
			
			public const int departure_list_item_departure_time = 2131821509;
			
			public const int departure_list_item_direction_text = 2131821515;
			
			public const int departure_list_item_line_layout = 2131821511;
			
			public const int departure_list_item_platform_layout = 2131821514;
			
			public const int departure_list_item_platform_text = 2131821516;
			
			public const int departure_list_main_linear = 2131821507;
			
			public const int departures_list_view = 2131821506;
			
			public const int design_bottom_sheet = 2131820760;
			
			public const int design_menu_item_action_area = 2131820765;
			
			public const int design_menu_item_action_area_stub = 2131820764;
			
			public const int design_menu_item_text = 2131820763;
			
			public const int design_navigation_view = 2131820762;
			
			public const int details_text = 2131820893;
			
			public const int dialog_button1 = 2131820885;
			
			public const int dialog_button2 = 2131820884;
			
			public const int dialog_button3 = 2131821070;
			
			public const int dialog_button_agb = 2131821085;
			
			public const int dimensions = 2131820666;
			
			public const int direct = 2131820667;
			
			public const int direct_payment_button = 2131820732;
			
			public const int direct_payment_error = 2131820852;
			
			public const int direct_payment_list = 2131821496;
			
			public const int disableHome = 2131820598;
			
			public const int draggable_odv_edit_view = 2131821468;
			
			public const int draggable_odv_icon = 2131821466;
			
			public const int draggable_odv_name = 2131821467;
			
			public const int drawer_layout = 2131821173;
			
			public const int edit_area = 2131821048;
			
			public const int edit_bic = 2131820855;
			
			public const int edit_birth_date = 2131820832;
			
			public const int edit_card_number = 2131820809;
			
			public const int edit_card_owner = 2131820808;
			
			public const int edit_city = 2131820847;
			
			public const int edit_control_medium_number = 2131820863;
			
			public const int edit_control_medium_validity = 2131820865;
			
			public const int edit_cvc = 2131820811;
			
			public const int edit_email = 2131820833;
			
			public const int edit_expiry_date = 2131820810;
			
			public const int edit_firstname = 2131820828;
			
			public const int edit_iban = 2131820854;
			
			public const int edit_lastname = 2131820830;
			
			public const int edit_number = 2131820824;
			
			public const int edit_owner = 2131820853;
			
			public const int edit_query = 2131820710;
			
			public const int edit_street = 2131820845;
			
			public const int edit_validity = 2131820878;
			
			public const int edit_zipcode = 2131820846;
			
			public const int email_error = 2131820813;
			
			public const int empty_view = 2131821014;
			
			public const int end = 2131820613;
			
			public const int end_padder = 2131821245;
			
			public const int enterAlways = 2131820626;
			
			public const int enterAlwaysCollapsed = 2131820627;
			
			public const int entitlement_list = 2131821015;
			
			public const int entitlement_start_message_container = 2131821023;
			
			public const int etBirth = 2131821256;
			
			public const int etName = 2131821252;
			
			public const int etSurname = 2131821254;
			
			public const int exitUntilCollapsed = 2131820628;
			
			public const int expand_activities_button = 2131820676;
			
			public const int expanded_menu = 2131820700;
			
			public const int expl_assigned_token = 2131820795;
			
			public const int fav_btn = 2131821250;
			
			public const int fee_expl = 2131821491;
			
			public const int fill = 2131820649;
			
			public const int fill_horizontal = 2131820654;
			
			public const int fill_vertical = 2131820638;
			
			public const int filled = 2131820650;
			
			public const int fingerprint_container = 2131821469;
			
			public const int fingerprint_description = 2131821470;
			
			public const int fingerprint_icon = 2131821471;
			
			public const int fingerprint_input_view = 2131820767;
			
			public const int fingerprint_status = 2131821472;
			
			public const int firstname_error = 2131820827;
			
			public const int @fixed = 2131820647;
			
			public const int flyoutcontent_appbar = 2131820776;
			
			public const int flyoutcontent_recycler = 2131820777;
			
			public const int footer = 2131821170;
			
			public const int forever = 2131820670;
			
			public const int frag_list_edittext = 2131820896;
			
			public const int frag_mno_btn_register_mno = 2131820906;
			
			public const int frag_mno_reg_pin = 2131820905;
			
			public const int frag_mno_reg_telefonnummer = 2131820904;
			
			public const int frag_mno_tv_telefonnummer = 2131820903;
			
			public const int fzLinie = 2131821162;
			
			public const int fzRichtung = 2131821161;
			
			public const int fzTyp = 2131821163;
			
			public const int ghost_view = 2131820554;
			
			public const int gone = 2131820656;
			
			public const int graphicOverlay = 2131820736;
			
			public const int group_divider = 2131820696;
			
			public const int gueltigAb = 2131821382;
			
			public const int header = 2131821169;
			
			public const int header_bottom = 2131821053;
			
			public const int header_layout = 2131821499;
			
			public const int header_msg = 2131820822;
			
			public const int header_refresh_button = 2131821502;
			
			public const int header_settings_button = 2131821503;
			
			public const int header_stop_icon = 2131821500;
			
			public const int header_stop_name = 2131821501;
			
			public const int header_title = 2131821050;
			
			public const int home = 2131820549;
			
			public const int homeAsUp = 2131820599;
			
			public const int hsm_fav_button = 2131821324;
			
			public const int hsm_start_edittext = 2131821310;
			
			public const int hsm_suche_button = 2131821314;
			
			public const int hsm_time_edittext = 2131821313;
			
			public const int ht_logo = 2131821055;
			
			public const int htd_dialog_blue_login_pin = 2131821075;
			
			public const int htd_dialog_chk = 2131821087;
			
			public const int htd_dialog_chk_ShowFuthermore = 2131821072;
			
			public const int htd_dialog_chk_accept_agb = 2131821079;
			
			public const int htd_dialog_edittext_1 = 2131821062;
			
			public const int htd_dialog_edittext_2 = 2131821064;
			
			public const int htd_dialog_edittext_3 = 2131821066;
			
			public const int htd_dialog_image = 2131821059;
			
			public const int htd_dialog_largeimage = 2131821068;
			
			public const int htd_dialog_ll_buttons = 2131821069;
			
			public const int htd_dialog_ll_check = 2131821071;
			
			public const int htd_dialog_ll_edits = 2131821061;
			
			public const int htd_dialog_ll_hint = 2131821086;
			
			public const int htd_dialog_ll_image = 2131821067;
			
			public const int htd_dialog_ll_msg = 2131821058;
			
			public const int htd_dialog_login_pin = 2131821073;
			
			public const int htd_dialog_msg = 2131821082;
			
			public const int htd_dialog_scv_msg = 2131821057;
			
			public const int htd_dialog_text_1 = 2131821060;
			
			public const int htd_dialog_text_2 = 2131821063;
			
			public const int htd_dialog_text_3 = 2131821065;
			
			public const int htd_dialog_text_url = 2131821078;
			
			public const int htd_frag_loginregister_login_layout = 2131821088;
			
			public const int htd_frag_loginregister_loginpurchase_btn = 2131821092;
			
			public const int htd_frag_loginregister_pin = 2131821090;
			
			public const int htd_frag_loginregister_register_btn = 2131821094;
			
			public const int htd_frag_loginregister_register_layout = 2131821093;
			
			public const int htd_frag_loginregister_savepin = 2131821091;
			
			public const int htd_frag_loginregister_telefonnummer = 2131821089;
			
			public const int htd_frag_mobilepayment_accept_agb = 2131821105;
			
			public const int htd_frag_mobilepayment_accept_agb_ds = 2131821106;
			
			public const int htd_frag_mobilepayment_accept_agb_ds_label = 2131821107;
			
			public const int htd_frag_mobilepayment_accept_telvilia_bestimmung = 2131821109;
			
			public const int htd_frag_mobilepayment_accept_telvilia_bestimmung_label = 2131821110;
			
			public const int htd_frag_mobilepayment_buy_btn = 2131821101;
			
			public const int htd_frag_mobilepayment_gueltig = 2131821112;
			
			public const int htd_frag_mobilepayment_hint_save_data = 2131821104;
			
			public const int htd_frag_mobilepayment_pin = 2131821097;
			
			public const int htd_frag_mobilepayment_pin_per_sms = 2131821103;
			
			public const int htd_frag_mobilepayment_pruefen_btn = 2131821111;
			
			public const int htd_frag_mobilepayment_purchase_btn = 2131821113;
			
			public const int htd_frag_mobilepayment_reg_btn = 2131821102;
			
			public const int htd_frag_mobilepayment_request_pin_btn = 2131821100;
			
			public const int htd_frag_mobilepayment_save_pin_check = 2131821098;
			
			public const int htd_frag_mobilepayment_telefon_text = 2131821095;
			
			public const int htd_frag_mobilepayment_telefonnummer = 2131821096;
			
			public const int htd_frag_mobilepayment_telvilia_bestimmung = 2131821108;
			
			public const int htd_frag_request_pin_accept_tariff = 2131820980;
			
			public const int htd_frag_request_pin_accept_terms = 2131821114;
			
			public const int htd_frag_request_pin_btn = 2131820880;
			
			public const int htd_frag_request_pin_tariff_text = 2131820981;
			
			public const int htd_frag_request_pin_telefonnummer = 2131820879;
			
			public const int htd_frag_request_pin_terms_text = 2131821115;
			
			public const int htd_frag_selectpayment_ccd_btn = 2131821121;
			
			public const int htd_frag_selectpayment_ccd_layout = 2131821120;
			
			public const int htd_frag_selectpayment_loginregister_btn = 2131821123;
			
			public const int htd_frag_selectpayment_loginregister_layout = 2131821122;
			
			public const int htd_frag_selectpayment_mno_btn = 2131821119;
			
			public const int htd_frag_selectpayment_mno_fee_text = 2131821118;
			
			public const int htd_frag_selectpayment_mno_layout = 2131821117;
			
			public const int htd_frag_waiting_image = 2131821026;
			
			public const int htd_frag_waiting_text = 2131821027;
			
			public const int htd_progress_dialog_image = 2131821124;
			
			public const int htd_progress_dialog_root = 2131821025;
			
			public const int htd_progress_dialog_text = 2131821125;
			
			public const int iban_error = 2131820979;
			
			public const int icon = 2131820680;
			
			public const int icon_detect = 2131820800;
			
			public const int icon_group = 2131821244;
			
			public const int icon_only = 2131820589;
			
			public const int iconblock = 2131821449;
			
			public const int ifRoom = 2131820623;
			
			public const int image = 2131820677;
			
			public const int imageBackground = 2131821416;
			
			public const int imageStart = 2131821425;
			
			public const int imageView1 = 2131820771;
			
			public const int imageViewLive = 2131821139;
			
			public const int imageZiel = 2131821427;
			
			public const int image_powered = 2131821142;
			
			public const int image_ticket1000 = 2131821030;
			
			public const int image_ticket2000 = 2131821031;
			
			public const int imgFZ1 = 2131821450;
			
			public const int imgFZ2 = 2131821451;
			
			public const int imgFZ3 = 2131821452;
			
			public const int imgFZ4 = 2131821453;
			
			public const int imgLive = 2131821448;
			
			public const int img_chip_card = 2131820977;
			
			public const int img_dir = 2131821444;
			
			public const int img_live = 2131821441;
			
			public const int img_map_avail = 2131821446;
			
			public const int img_user = 2131821178;
			
			public const int indicator = 2131820892;
			
			public const int info = 2131821240;
			
			public const int infoText = 2131821160;
			
			public const int info_btn = 2131821261;
			
			public const int info_dialog_view_dont_show_further = 2131821474;
			
			public const int info_dialog_view_image = 2131821473;
			
			public const int info_text = 2131821049;
			
			public const int info_text_view = 2131821505;
			
			public const int input = 2131820581;
			
			public const int inputAntwort = 2131820936;
			
			public const int inputCVC = 2131820959;
			
			public const int inputDefaultTown = 2131821281;
			
			public const int inputEMail = 2131820814;
			
			public const int inputHausNr = 2131820966;
			
			public const int inputHst = 2131821520;
			
			public const int inputIdent = 2131820887;
			
			public const int inputKKKartenInh = 2131820956;
			
			public const int inputKKNr = 2131820908;
			
			public const int inputKMNummer = 2131820939;
			
			public const int inputKMTyp = 2131820907;
			
			public const int inputLEVBIC = 2131820952;
			
			public const int inputLEVIBAN = 2131820951;
			
			public const int inputLEVKontoInh = 2131820950;
			
			public const int inputMob = 2131820799;
			
			public const int inputName = 2131820947;
			
			public const int inputOrt = 2131820963;
			
			public const int inputPLZ = 2131820962;
			
			public const int inputPin = 2131821330;
			
			public const int inputStrasse = 2131820965;
			
			public const int inputVorname = 2131820946;
			
			public const int input_confirm_new_pin = 2131821486;
			
			public const int input_confirm_new_pin_layout = 2131821485;
			
			public const int input_ident_container = 2131820886;
			
			public const int input_new_pin = 2131821484;
			
			public const int input_new_pin_layout = 2131821483;
			
			public const int input_pin_dialog = 2131821482;
			
			public const int input_pin_dialog_layout = 2131821481;
			
			public const int invisible = 2131820657;
			
			public const int italic = 2131820671;
			
			public const int item_checkbox = 2131821127;
			
			public const int item_title = 2131821128;
			
			public const int item_touch_helper_previous_elevation = 2131820544;
			
			public const int items_list = 2131821029;
			
			public const int ivBarcode = 2131821344;
			
			public const int labeled = 2131820633;
			
			public const int largeLabel = 2131820756;
			
			public const int lastname_error = 2131820829;
			
			public const int layout_root = 2131820750;
			
			public const int lbl_start = 2131821147;
			
			public const int left = 2131820639;
			
			public const int left_drawer = 2131821174;
			
			public const int light = 2131820594;
			
			public const int line1 = 2131820572;
			
			public const int line3 = 2131820573;
			
			public const int linearLayoutInner = 2131821153;
			
			public const int linearLayoutZeiten = 2131821134;
			
			public const int linearSplashTop = 2131821415;
			
			public const int linear_layout_creditcard_option = 2131820802;
			
			public const int linear_layout_directDebitProcedure_option = 2131820851;
			
			public const int linear_layout_prepaid_option = 2131820850;
			
			public const int linieText = 2131821132;
			
			public const int listMode = 2131820595;
			
			public const int list_item = 2131820679;
			
			public const int llAdresse = 2131820960;
			
			public const int llBez = 2131820942;
			
			public const int llGSTData = 2131820726;
			
			public const int llKK = 2131820955;
			
			public const int llKM = 2131820937;
			
			public const int llLEV = 2131820949;
			
			public const int llPersData = 2131820944;
			
			public const int llRest = 2131820968;
			
			public const int llTicketParams = 2131821346;
			
			public const int llUserType0 = 2131820910;
			
			public const int llUserType1 = 2131820913;
			
			public const int llUserType2 = 2131820916;
			
			public const int llUserType3 = 2131820919;
			
			public const int llUserType4 = 2131820922;
			
			public const int llUserType5 = 2131820925;
			
			public const int ll_adresse = 2131820961;
			
			public const int ll_adresse_2 = 2131820964;
			
			public const int ll_direktkauf = 2131821076;
			
			public const int ll_einfeld = 2131821517;
			
			public const int ll_from = 2131821424;
			
			public const int ll_kk_typ = 2131820803;
			
			public const int ll_param_1_usertyp = 2131821350;
			
			public const int ll_param_multi_user_vert = 2131821353;
			
			public const int ll_param_route = 2131821379;
			
			public const int ll_param_start = 2131821373;
			
			public const int ll_param_user1 = 2131821354;
			
			public const int ll_param_user2 = 2131821357;
			
			public const int ll_param_user3 = 2131821360;
			
			public const int ll_param_user4 = 2131821363;
			
			public const int ll_param_user5 = 2131821366;
			
			public const int ll_param_user6 = 2131821369;
			
			public const int ll_param_ziel = 2131821376;
			
			public const int ll_reg = 2131821077;
			
			public const int ll_reiter = 2131820900;
			
			public const int ll_start_ziel = 2131821145;
			
			public const int ll_start_ziel_info_row = 2131821151;
			
			public const int ll_start_ziel_start_row = 2131821146;
			
			public const int ll_start_ziel_ziel_row = 2131821149;
			
			public const int ll_textelems = 2131821447;
			
			public const int ll_title_and_content = 2131821172;
			
			public const int ll_to = 2131821426;
			
			public const int llayout1 = 2131821084;
			
			public const int lnk_agb = 2131820909;
			
			public const int locate_tablelayout = 2131820746;
			
			public const int locate_tablelayout_second_row = 2131821519;
			
			public const int login_expl = 2131821329;
			
			public const int login_expl_ext = 2131821074;
			
			public const int lv_ausk_history = 2131821315;
			
			public const int lv_contextmenu = 2131821081;
			
			public const int lv_hsm_result = 2131821328;
			
			public const int lv_vba_result = 2131821400;
			
			public const int lv_verbindungen = 2131821410;
			
			public const int main_appbar = 2131821263;
			
			public const int main_scrollview = 2131821266;
			
			public const int main_tablayout = 2131821265;
			
			public const int main_toolbar = 2131821264;
			
			public const int mainView = 2131821168;
			
			public const int main_listview = 2131820794;
			
			public const int main_spacer = 2131821175;
			
			public const int main_view_group = 2131821171;
			
			public const int mapview = 2131821335;
			
			public const int masked = 2131821528;
			
			public const int media_actions = 2131821233;
			
			public const int medium_error = 2131820862;
			
			public const int medium_validity_error = 2131820864;
			
			public const int menu_item_AppBeenden = 2131821530;
			
			public const int menu_item_AppConfig = 2131821532;
			
			public const int menu_item_UpdateList = 2131821534;
			
			public const int menu_item_VerInfo = 2131821531;
			
			public const int menu_item_Weiter = 2131821533;
			
			public const int menu_row_empty = 2131821179;
			
			public const int menu_settings = 2131821529;
			
			public const int menubar = 2131820778;
			
			public const int message = 2131820723;
			
			public const int method_name = 2131821247;
			
			public const int middle = 2131820614;
			
			public const int mini = 2131820644;
			
			public const int mobilEinschraenkung = 2131821303;
			
			public const int mobile_error = 2131820972;
			
			public const int mr_art = 2131821208;
			
			public const int mr_cast_checkbox = 2131821193;
			
			public const int mr_cast_close_button = 2131821186;
			
			public const int mr_cast_group_icon = 2131821181;
			
			public const int mr_cast_group_name = 2131821182;
			
			public const int mr_cast_list = 2131821180;
			
			public const int mr_cast_meta = 2131821185;
			
			public const int mr_cast_meta_art = 2131821187;
			
			public const int mr_cast_meta_subtitle = 2131821189;
			
			public const int mr_cast_meta_title = 2131821188;
			
			public const int mr_cast_route_icon = 2131821191;
			
			public const int mr_cast_route_name = 2131821192;
			
			public const int mr_cast_stop_button = 2131821190;
			
			public const int mr_cast_volume_layout = 2131821194;
			
			public const int mr_cast_volume_slider = 2131821195;
			
			public const int mr_chooser_list = 2131821197;
			
			public const int mr_chooser_route_desc = 2131821200;
			
			public const int mr_chooser_route_icon = 2131821198;
			
			public const int mr_chooser_route_name = 2131821199;
			
			public const int mr_chooser_title = 2131821196;
			
			public const int mr_close = 2131821205;
			
			public const int mr_control_divider = 2131821211;
			
			public const int mr_control_playback_ctrl = 2131821222;
			
			public const int mr_control_subtitle = 2131821225;
			
			public const int mr_control_title = 2131821224;
			
			public const int mr_control_title_container = 2131821223;
			
			public const int mr_custom_control = 2131821206;
			
			public const int mr_default_control = 2131821207;
			
			public const int mr_dialog_area = 2131821202;
			
			public const int mr_dialog_header_name = 2131821217;
			
			public const int mr_expandable_area = 2131821201;
			
			public const int mr_group_expand_collapse = 2131821226;
			
			public const int mr_group_volume_route_name = 2131821183;
			
			public const int mr_group_volume_slider = 2131821184;
			
			public const int mr_media_main_control = 2131821209;
			
			public const int mr_name = 2131821204;
			
			public const int mr_picker_close_button = 2131821218;
			
			public const int mr_picker_list = 2131821219;
			
			public const int mr_picker_route_icon = 2131821220;
			
			public const int mr_picker_route_name = 2131821221;
			
			public const int mr_playback_control = 2131821210;
			
			public const int mr_title_bar = 2131821203;
			
			public const int mr_volume_control = 2131821212;
			
			public const int mr_volume_group_list = 2131821213;
			
			public const int mr_volume_item_icon = 2131821215;
			
			public const int mr_volume_slider = 2131821216;
			
			public const int mtrl_child_content_container = 2131820564;
			
			public const int mtrl_internal_children_alpha_tag = 2131820565;
			
			public const int multiply = 2131820605;
			
			public const int multirideinfo_textview = 2131820792;
			
			public const int navigation_header_container = 2131820761;
			
			public const int never = 2131820624;
			
			public const int new_buttons_container = 2131821019;
			
			public const int news_check_container = 2131820840;
			
			public const int news_text = 2131820842;
			
			public const int none = 2131820582;
			
			public const int normal = 2131820596;
			
			public const int notification_background = 2131821242;
			
			public const int notification_main_column = 2131821236;
			
			public const int notification_main_column_container = 2131821235;
			
			public const int number = 2131821249;
			
			public const int number_error = 2131820823;
			
			public const int odv_gridview = 2131821045;
			
			public const int outline = 2131820651;
			
			public const int packed = 2131820662;
			
			public const int pager = 2131820895;
			
			public const int pager_item_spinner = 2131820890;
			
			public const int parallax = 2131820642;
			
			public const int parent = 2131820658;
			
			public const int parentPanel = 2131820683;
			
			public const int parent_container = 2131821334;
			
			public const int parent_matrix = 2131820555;
			
			public const int payment_divider = 2131821493;
			
			public const int payment_icon = 2131821140;
			
			public const int payment_list = 2131820881;
			
			public const int payment_methods_list = 2131821478;
			
			public const int payment_title = 2131821141;
			
			public const int payments_view = 2131821391;
			
			public const int percent = 2131820659;
			
			public const int phone_error = 2131820798;
			
			public const int photoidentification_error = 2131820875;
			
			public const int pin = 2131820643;
			
			public const int pin_input_fingerprint_auth = 2131821454;
			
			public const int pin_input_view = 2131820768;
			
			public const int pin_message = 2131821480;
			
			public const int pin_requested_hint = 2131821099;
			
			public const int point_list_error_message = 2131821523;
			
			public const int point_list_progress = 2131821524;
			
			public const int point_listview = 2131821522;
			
			public const int popup_item_title = 2131820733;
			
			public const int popup_list = 2131821476;
			
			public const int popup_title = 2131821475;
			
			public const int preis = 2131821383;
			
			public const int preview = 2131820735;
			
			public const int produkt_ready_view = 2131821390;
			
			public const int progressBar = 2131820983;
			
			public const int progressLoading = 2131821417;
			
			public const int progress_bar = 2131820932;
			
			public const int progress_circular = 2131820550;
			
			public const int progress_for_button = 2131821463;
			
			public const int progress_horizontal = 2131820551;
			
			public const int progress_label = 2131821497;
			
			public const int psa_details = 2131821144;
			
			public const int psa_title = 2131821143;
			
			public const int radio = 2131820702;
			
			public const int rbFemale = 2131821259;
			
			public const int rbMale = 2131821258;
			
			public const int rbNo = 2131820754;
			
			public const int rbYesAlways = 2131820752;
			
			public const int rbYesThisTime = 2131820753;
			
			public const int reg_scroll_container = 2131820971;
			
			public const int region_Logo = 2131821054;
			
			public const int relLayoutLive = 2131821437;
			
			public const int relZeitText = 2131821138;
			
			public const int relativeLayout1 = 2131821131;
			
			public const int relativeLayoutInner = 2131821152;
			
			public const int rellay_agb_chk = 2131820816;
			
			public const int remove_area = 2131821047;
			
			public const int result_view_switcher = 2131821327;
			
			public const int richtungText = 2131821133;
			
			public const int right = 2131820640;
			
			public const int right_icon = 2131821241;
			
			public const int right_side = 2131821237;
			
			public const int rl_ticket_detail = 2131821010;
			
			public const int rlayout1 = 2131821083;
			
			public const int rowGueltigAb = 2131821277;
			
			public const int rowGueltigBis = 2131821278;
			
			public const int rowPreis = 2131821279;
			
			public const int save_image_matrix = 2131820556;
			
			public const int save_non_transition_alpha = 2131820557;
			
			public const int save_scale_type = 2131820558;
			
			public const int sbAnzUmstiege = 2131821300;
			
			public const int sbGehOptionen = 2131821302;
			
			public const int sbUserType0 = 2131820912;
			
			public const int sbUserType1 = 2131820915;
			
			public const int sbUserType2 = 2131820918;
			
			public const int sbUserType3 = 2131820921;
			
			public const int sbUserType4 = 2131820924;
			
			public const int sbUserType5 = 2131820927;
			
			public const int scan_btn = 2131820978;
			
			public const int screen = 2131820606;
			
			public const int screen_hsm_params_time = 2131821311;
			
			public const int screen_hsm_params_time_button = 2131821312;
			
			public const int screen_hsm_params_time_button_abfahrt = 2131821317;
			
			public const int screen_hsm_params_time_button_ankunft = 2131821318;
			
			public const int screen_hsm_params_time_buttons = 2131821316;
			
			public const int screen_hsm_result_buttons = 2131821323;
			
			public const int screen_hsm_result_footer = 2131821322;
			
			public const int screen_vba_overview_footer = 2131821399;
			
			public const int screen_vba_params_time = 2131821401;
			
			public const int screen_vba_params_time_button = 2131821402;
			
			public const int screen_vba_params_time_button_abfahrt = 2131821406;
			
			public const int screen_vba_params_time_button_ankunft = 2131821407;
			
			public const int screen_vba_params_time_buttons = 2131821405;
			
			public const int screen_vba_verbindung_footer = 2131821408;
			
			public const int scroll = 2131820629;
			
			public const int scrollIndicatorDown = 2131820689;
			
			public const int scrollIndicatorUp = 2131820685;
			
			public const int scrollView = 2131820686;
			
			public const int scroll_container = 2131820844;
			
			public const int scrollable = 2131820648;
			
			public const int search_badge = 2131820712;
			
			public const int search_bar = 2131820711;
			
			public const int search_button = 2131820713;
			
			public const int search_close_btn = 2131820718;
			
			public const int search_edit_frame = 2131820714;
			
			public const int search_go_btn = 2131820720;
			
			public const int search_mag_icon = 2131820715;
			
			public const int search_plate = 2131820716;
			
			public const int search_src_text = 2131820717;
			
			public const int search_voice_btn = 2131820721;
			
			public const int second_dialog_button = 2131820770;
			
			public const int select_dialog_listview = 2131820722;
			
			public const int select_listview = 2131821389;
			
			public const int select_ticket_1000 = 2131821035;
			
			public const int selected = 2131820634;
			
			public const int selected_pm_container = 2131821492;
			
			public const int selected_pm_name = 2131821494;
			
			public const int server_input = 2131820747;
			
			public const int server_list = 2131820749;
			
			public const int service_fee = 2131821393;
			
			public const int shellcontent_appbar = 2131821411;
			
			public const int shellcontent_scrollview = 2131821413;
			
			public const int shellcontent_toolbar = 2131821412;
			
			public const int shortcut = 2131820698;
			
			public const int showCustom = 2131820600;
			
			public const int showHome = 2131820601;
			
			public const int showTitle = 2131820602;
			
			public const int smallLabel = 2131820755;
			
			public const int snackbar_action = 2131820566;
			
			public const int snackbar_text = 2131820567;
			
			public const int snap = 2131820630;
			
			public const int snapMargins = 2131820631;
			
			public const int sort_list_picker = 2131821414;
			
			public const int spacer = 2131820682;
			
			public const int spinner_anrede = 2131820826;
			
			public const int spinner_control_medium = 2131820861;
			
			public const int spinner_control_quest = 2131820973;
			
			public const int spinner_country = 2131820848;
			
			public const int spinner_payment_procedure = 2131820849;
			
			public const int spinner_select_payment = 2131821385;
			
			public const int split_action_bar = 2131820552;
			
			public const int spread = 2131820660;
			
			public const int spread_inside = 2131820663;
			
			public const int src_atop = 2131820607;
			
			public const int src_in = 2131820608;
			
			public const int src_over = 2131820609;
			
			public const int standard = 2131820590;
			
			public const int start = 2131820641;
			
			public const int startDatum = 2131821155;
			
			public const int startText = 2131821154;
			
			public const int startZeit = 2131821156;
			
			public const int start_text = 2131820889;
			
			public const int start_ziel = 2131821398;
			
			public const int status_bar_latest_event_content = 2131821232;
			
			public const int status_text = 2131820933;
			
			public const int store_pin = 2131821487;
			
			public const int street_error = 2131820872;
			
			public const int stretch = 2131820646;
			
			public const int submenuarrow = 2131820699;
			
			public const int submit_area = 2131820719;
			
			public const int sv_product_ready_screen = 2131821345;
			
			public const int svg_image_view = 2131821009;
			
			public const int svwv = 2131821011;
			
			public const int swipe_refresh_container = 2131820899;
			
			public const int switch_vault = 2131820930;
			
			public const int tabMode = 2131820597;
			
			public const int tag_transition_group = 2131820574;
			
			public const int tag_unhandled_key_event_manager = 2131820575;
			
			public const int tag_unhandled_key_listeners = 2131820576;
			
			public const int tariff_check_container = 2131820837;
			
			public const int tariff_text = 2131820839;
			
			public const int tarifhinweis = 2131821388;
			
			public const int terms_error = 2131820815;
			
			public const int text = 2131820577;
			
			public const int text1 = 2131820772;
			
			public const int text1a = 2131820774;
			
			public const int text2 = 2131820578;
			
			public const int textLayout = 2131821420;
			
			public const int textRegion = 2131821056;
			
			public const int textSpacerNoButtons = 2131820688;
			
			public const int textSpacerNoTitle = 2131820687;
			
			public const int textStart = 2131820645;
			
			public const int textViewBirth = 2131821255;
			
			public const int textViewGender = 2131821257;
			
			public const int textViewName = 2131821251;
			
			public const int textViewSurname = 2131821253;
			
			public const int textZiel = 2131821428;
			
			public const int text_info = 2131820982;
			
			public const int text_input_password_toggle = 2131820766;
			
			public const int text_intro = 2131820976;
			
			public const int text_large = 2131820775;
			
			public const int text_msg_address = 2131820867;
			
			public const int text_msg_warning = 2131820868;
			
			public const int text_stoermeld = 2131821419;
			
			public const int text_title = 2131821052;
			
			public const int text_version = 2131821008;
			
			public const int textinput_counter = 2131820568;
			
			public const int textinput_error = 2131820569;
			
			public const int textinput_helper_text = 2131820570;
			
			public const int ticket_header_container = 2131821488;
			
			public const int ticket_image = 2131821037;
			
			public const int ticket_name = 2131821036;
			
			public const int ticket_params_header = 2131821489;
			
			public const int ticket_price = 2131821392;
			
			public const int ticket_text = 2131821032;
			
			public const int time = 2131821238;
			
			public const int time_picker = 2131821465;
			
			public const int timepick_htd1 = 2131820883;
			
			public const int title = 2131820579;
			
			public const int titleDividerNoCustom = 2131820695;
			
			public const int title_template = 2131820693;
			
			public const int toggleLiveAuskunft = 2131821320;
			
			public const int toolbar = 2131821423;
			
			public const int top = 2131820586;
			
			public const int topLayout = 2131820734;
			
			public const int topPanel = 2131820692;
			
			public const int topView = 2131821176;
			
			public const int total_price = 2131821394;
			
			public const int touch_outside = 2131820759;
			
			public const int transition_current_scene = 2131820559;
			
			public const int transition_layout_save = 2131820560;
			
			public const int transition_position = 2131820561;
			
			public const int transition_scene_layoutid_cache = 2131820562;
			
			public const int transition_transform = 2131820563;
			
			public const int triangle = 2131820583;
			
			public const int turn_off_requests_encoding = 2131820744;
			
			public const int tvAgText = 2131821342;
			
			public const int tvAnrede = 2131820945;
			
			public const int tvBezTyp = 2131820943;
			
			public const int tvDefaultTown = 2131821280;
			
			public const int tvDefaultVBA = 2131821282;
			
			public const int tvEndDate = 2131820728;
			
			public const int tvFahrzeugnutzung = 2131821285;
			
			public const int tvFrage = 2131820935;
			
			public const int tvGebDatum = 2131820948;
			
			public const int tvGehOptionen = 2131821301;
			
			public const int tvInfo = 2131820751;
			
			public const int tvKKGueltigBis = 2131820958;
			
			public const int tvKKTyp = 2131820957;
			
			public const int tvKMGueltigBis = 2131820941;
			
			public const int tvKMTyp = 2131820938;
			
			public const int tvLand = 2131820967;
			
			public const int tvMaxUmstiege = 2131821299;
			
			public const int tvMobEinschraenk = 2131821304;
			
			public const int tvOutput = 2131820731;
			
			public const int tvPAN = 2131820727;
			
			public const int tvPreis = 2131821343;
			
			public const int tvSecCodewortTickID = 2131821340;
			
			public const int tvSecKontrollCode = 2131821338;
			
			public const int tvSecKontrollMedium = 2131821339;
			
			public const int tvSignatur = 2131821341;
			
			public const int tvTSI = 2131820729;
			
			public const int tvText = 2131820725;
			
			public const int tvTicketHeader = 2131821347;
			
			public const int tvTicketParams = 2131821348;
			
			public const int tvTxnReceipt = 2131820730;
			
			public const int tvUngueltig = 2131821337;
			
			public const int tvUserType0 = 2131820911;
			
			public const int tvUserType1 = 2131820914;
			
			public const int tvUserType2 = 2131820917;
			
			public const int tvUserType3 = 2131820920;
			
			public const int tvUserType4 = 2131820923;
			
			public const int tvUserType5 = 2131820926;
			
			public const int tv_Start = 2131821148;
			
			public const int tv_Ziel = 2131821150;
			
			public const int tv_count_down = 2131821013;
			
			public const int tv_haltestelle = 2131821321;
			
			public const int tv_ident = 2131821490;
			
			public const int tv_param_1_user = 2131821352;
			
			public const int tv_param_1_user_title = 2131821351;
			
			public const int tv_param_area = 2131821349;
			
			public const int tv_param_komf = 2131821372;
			
			public const int tv_param_route = 2131821381;
			
			public const int tv_param_route_title = 2131821380;
			
			public const int tv_param_start = 2131821375;
			
			public const int tv_param_start_title = 2131821374;
			
			public const int tv_param_user_1 = 2131821356;
			
			public const int tv_param_user_1_title = 2131821355;
			
			public const int tv_param_user_2 = 2131821359;
			
			public const int tv_param_user_2_title = 2131821358;
			
			public const int tv_param_user_3 = 2131821362;
			
			public const int tv_param_user_3_title = 2131821361;
			
			public const int tv_param_user_4 = 2131821365;
			
			public const int tv_param_user_4_title = 2131821364;
			
			public const int tv_param_user_5 = 2131821368;
			
			public const int tv_param_user_5_title = 2131821367;
			
			public const int tv_param_user_6 = 2131821371;
			
			public const int tv_param_user_6_title = 2131821370;
			
			public const int tv_param_ziel = 2131821378;
			
			public const int tv_param_ziel_title = 2131821377;
			
			public const int tv_version = 2131821418;
			
			public const int txt_assigned_token = 2131820796;
			
			public const int txt_email_quitt = 2131820812;
			
			public const int txt_km = 2131820801;
			
			public const int txt_name = 2131821270;
			
			public const int txt_phone = 2131821276;
			
			public const int txt_pin_verg = 2131820934;
			
			public const int txt_region = 2131821422;
			
			public const int txt_sp_adresse = 2131820986;
			
			public const int txt_sp_haltestelle = 2131820988;
			
			public const int txt_sp_lbl_adresse = 2131820985;
			
			public const int txt_sp_lbl_haltestelle = 2131820987;
			
			public const int txt_sp_lbl_leistung = 2131820996;
			
			public const int txt_sp_lbl_linien = 2131820989;
			
			public const int txt_sp_lbl_oeff = 2131820991;
			
			public const int txt_sp_leistung_1 = 2131820997;
			
			public const int txt_sp_leistung_2 = 2131820998;
			
			public const int txt_sp_leistung_3 = 2131820999;
			
			public const int txt_sp_leistung_4 = 2131821000;
			
			public const int txt_sp_leistung_5 = 2131821001;
			
			public const int txt_sp_leistung_6 = 2131821002;
			
			public const int txt_sp_leistung_7 = 2131821003;
			
			public const int txt_sp_leistung_8 = 2131821004;
			
			public const int txt_sp_linien = 2131820990;
			
			public const int txt_sp_oeff_1 = 2131820992;
			
			public const int txt_sp_oeff_2 = 2131820993;
			
			public const int txt_sp_oeff_3 = 2131820994;
			
			public const int txt_sp_oeff_4 = 2131820995;
			
			public const int txt_stop = 2131821421;
			
			public const int txt_title = 2131821130;
			
			public const int txt_town = 2131821273;
			
			public const int typText = 2131821135;
			
			public const int type = 2131821246;
			
			public const int uhrzeitText = 2131821137;
			
			public const int underline = 2131820584;
			
			public const int uniform = 2131820610;
			
			public const int unlabeled = 2131820635;
			
			public const int up = 2131820553;
			
			public const int useLogo = 2131820603;
			
			public const int use_fingerprint = 2131821455;
			
			public const int user_data = 2131820869;
			
			public const int user_name = 2131821248;
			
			public const int validity_error = 2131820877;
			
			public const int vba_destination_edittext = 2131821396;
			
			public const int vba_shuffle = 2131821404;
			
			public const int vba_start_edittext = 2131821395;
			
			public const int vba_suche_button = 2131821397;
			
			public const int vba_time_edittext = 2131821403;
			
			public const int vbaverbindung_list_row_arrival_time = 2131821430;
			
			public const int vbaverbindung_list_row_arrival_time_differenz = 2131821431;
			
			public const int vbaverbindung_list_row_destination = 2131821440;
			
			public const int vbaverbindung_list_row_destination_icon_live = 2131821435;
			
			public const int vbaverbindung_list_row_direction = 2131821445;
			
			public const int vbaverbindung_list_row_icon = 2131821442;
			
			public const int vbaverbindung_list_row_info = 2131821439;
			
			public const int vbaverbindung_list_row_info_icon = 2131821438;
			
			public const int vbaverbindung_list_row_line = 2131821429;
			
			public const int vbaverbindung_list_row_start = 2131821434;
			
			public const int vbaverbindung_list_row_start_icon_live = 2131821436;
			
			public const int vbaverbindung_list_row_start_time = 2131821432;
			
			public const int vbaverbindung_list_row_start_time_differenz = 2131821433;
			
			public const int vbaverbindung_list_row_type = 2131821443;
			
			public const int verb_add = 2131821165;
			
			public const int verb_price = 2131821167;
			
			public const int verb_title = 2131821164;
			
			public const int verb_types = 2131821166;
			
			public const int view_container = 2131820821;
			
			public const int view_offset_helper = 2131820571;
			
			public const int view_switcher = 2131821477;
			
			public const int visible = 2131821527;
			
			public const int volume_item_container = 2131821214;
			
			public const int telvilia_check_container = 2131821116;
			
			public const int webView1 = 2131820984;
			
			public const int web_view_fix_size = 2131821498;
			
			public const int wide = 2131820591;
			
			public const int withText = 2131820625;
			
			public const int wrap = 2131820661;
			
			public const int wrap_content = 2131820611;
			
			public const int zielDatum = 2131821158;
			
			public const int zielText = 2131821157;
			
			public const int zielZeit = 2131821159;
		}
	}
}
#pragma warning restore 1591
