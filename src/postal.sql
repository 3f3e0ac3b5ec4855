-- Schema of postal.db: the columns of the postal table that the program reads.
CREATE TABLE IF NOT EXISTS zipcodes (
    state TEXT,
    county TEXT,
    country TEXT
);
