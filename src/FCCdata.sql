-- Schema of FCCdata.db: the columns of the FCC licence tables that the program reads.
CREATE TABLE IF NOT EXISTS fcc_en (
    unique_system_identifier INTEGER,
    call_sign TEXT,
    entity_name TEXT,
    first_name TEXT,
    mi TEXT,
    last_name TEXT,
    street_address TEXT,
    po_box TEXT,
    city TEXT,
    county TEXT,
    state TEXT,
    zip_code TEXT,
    service TEXT
);
CREATE TABLE IF NOT EXISTS fcc_am (
    unique_system_identifier INTEGER,
    operator_class TEXT,
    previous_callsign TEXT
);
CREATE TABLE IF NOT EXISTS fcc_hd (
    unique_system_identifier INTEGER,
    license_status TEXT,
    grant_date TEXT,
    expired_date TEXT,
    effective_date TEXT,
    last_action_date TEXT
);
