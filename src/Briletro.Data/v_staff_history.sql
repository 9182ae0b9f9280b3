-- The view v_staff_history that DataContextVStaffHistory maps onto VStaffHistory: one row for each login
-- session of a staff member, with the pages browsed in it, the staff member's office and department.
-- Run it on the same database after DataContext's Database.EnsureCreated(), which makes no view.
-- It creates the tables that the view reads and DataContext does not map, where they are missing,
-- with only the columns that the view reads.

CREATE TABLE IF NOT EXISTS staff (
    id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    first_name varchar(45) NOT NULL,
    middle_name varchar(45) NULL,
    last_name varchar(45) NOT NULL,
    ssn_itin_type varchar(20) NOT NULL,
    ssn_itin varchar(45) NULL,
    phone varchar(255) NULL,
    cell varchar(255) NULL,
    `user` varchar(45) NOT NULL,
    password varchar(45) NOT NULL,
    date date NOT NULL,
    photo varchar(255) NULL,
    role int NOT NULL,
    office_manager varchar(255) NULL,
    hourly_rate int NULL,
    color_code varchar(100) NULL,
    mobile_no varchar(255) NULL,
    whatsapp_no varchar(255) NULL,
    is_email_verified int NOT NULL,
    is_setup_complete int NOT NULL,
    chat_created_status enum('yes','no') NULL
);

CREATE TABLE IF NOT EXISTS user_login_history (
    id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    user_id int NOT NULL,
    login_time datetime NULL,
    device text NULL,
    browser varchar(40) NULL,
    operating_system varchar(40) NULL,
    logout_time datetime NULL,
    last_activity_time datetime NULL,
    logout_type text NULL,
    country varchar(50) NULL,
    city varchar(50) NULL,
    state varchar(50) NULL,
    timezone varchar(50) NULL,
    lat_long varchar(50) NULL
);

CREATE TABLE IF NOT EXISTS user_browsing_history (
    id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    session_id int NOT NULL,
    pages text NULL,
    page_count int NOT NULL
);

CREATE TABLE IF NOT EXISTS department (
    id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name varchar(100) NOT NULL,
    manager_fname varchar(100) NOT NULL,
    manager_lname varchar(100) NOT NULL,
    extension varchar(100) NULL,
    email varchar(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS department_staff (
    id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
    department_id int NOT NULL,
    staff_id int NOT NULL
);

CREATE OR REPLACE VIEW v_staff_history AS
SELECT
    s.id AS staff_id,
    l.login_time AS staff_login_time,
    l.device AS staff_device,
    l.browser AS staff_browser,
    l.operating_system AS staff_operating_system,
    l.country AS staff_country,
    l.city AS staff_city,
    l.state AS staff_state,
    l.timezone AS staff_timezone,
    l.lat_long AS staff_lat_long,
    l.last_activity_time AS staff_last_activity_time,
    l.logout_time AS staff_logout_time,
    l.logout_type AS staff_logout_type,
    b.pages AS staff_browsing_pages,
    COALESCE(b.page_count, 0) AS staff_browsing_page_count,
    s.first_name AS staff_first_name,
    s.middle_name AS staff_middle_name,
    s.last_name AS staff_last_name,
    s.ssn_itin_type AS staff_ssn_itin_type,
    s.ssn_itin AS staff_ssn_itin,
    s.phone AS staff_phone,
    s.cell AS staff_cell,
    s.`user` AS staff_email,
    s.password AS staff_password,
    s.date AS staff_date,
    s.photo AS staff_photo,
    s.role AS staff_role,
    s.office_manager AS staff_office_manager,
    s.hourly_rate AS staff_hourly_rate,
    s.color_code AS staff_color_code,
    s.mobile_no AS staff_mobile_no,
    s.whatsapp_no AS staff_whatsapp_no,
    s.is_email_verified AS staff_is_email_verified,
    s.is_setup_complete AS staff_is_setup_complete,
    s.chat_created_status AS staff_chat_created_status,
    o.is_single_acc AS office_is_single_acc,
    o.name AS office_name,
    o.office_id AS office_id,
    o.merchant_name AS office_merchant_name,
    o.merchant_token AS office_merchant_token,
    o.address AS office_address,
    o.city AS office_city,
    o.state AS office_state,
    o.zip AS office_zip,
    o.email AS office_email,
    o.phone AS office_phone,
    o.fax AS office_fax,
    o.photo AS office_photo,
    o.email_template AS office_email_template,
    o.status AS office_status,
    o.bank_name AS office_bank_name,
    o.acc_num AS office_acc_num,
    o.rounting_num AS office_rounting_num,
    o.paypal AS office_paypal,
    o.zelle AS office_zelle,
    o.venmo AS office_venmo,
    o.cash_app AS office_cash_app,
    o.gpay AS office_gpay,
    o.paypal_qr AS office_paypal_qr,
    o.royalty_structure AS office_royalty_structure,
    o.territory_status AS office_territory_status,
    o.chat_code AS office_chat_code,
    o.is_nmi_sync AS office_is_nmi_sync,
    o.customer_vault_id AS office_customer_vault_id,
    o.register_from AS office_register_from,
    o.is_edit_css AS office_is_edit_css,
    o.template_id AS office_template_id,
    o.websites_url AS office_websites_url,
    d.id AS department_id,
    d.name AS department_name,
    d.manager_fname AS department_manager_fname,
    d.manager_lname AS department_manager_lname,
    d.extension AS department_extension,
    d.email AS department_email
FROM user_login_history l
JOIN staff s ON s.id = l.user_id
LEFT JOIN user_browsing_history b ON b.session_id = l.id
JOIN office_staff os ON os.staff_id = s.id
JOIN office o ON o.id = os.office_id
JOIN department_staff ds ON ds.staff_id = s.id
JOIN department d ON d.id = ds.department_id;
