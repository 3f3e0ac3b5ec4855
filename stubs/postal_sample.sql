-- Made-up rows standing in for postal data that the zip-code file does not give: a military
-- code and a row of another country, both of which the state list leaves out.
INSERT INTO zipcodes (state, county, country) VALUES ('AE', 'APO', NULL);
INSERT INTO zipcodes (state, county, country) VALUES ('ON', 'Toronto', 'CA');
