-- Made-up rows standing in for the FCC's licence data: amateur and GMRS licences, active ('A')
-- and not, in two counties of two states each.
INSERT INTO fcc_en VALUES (1, 'K1AAA', 'Ann Adams', 'Ann', 'B', 'Adams', '1 Main St', '', 'Hartford', 'Hartford', 'CT', '06103', 'AMAT');
INSERT INTO fcc_en VALUES (2, 'W1BBB', 'Bob Baker', 'Bob', '', 'Baker', '2 Elm St', '', 'West Hartford', 'Hartford', 'CT', '06107', 'AMAT');
INSERT INTO fcc_en VALUES (3, 'WQAA123', 'Cal Clark', 'Cal', '', 'Clark', '3 Oak St', '', 'Hartford', 'Hartford', 'CT', '06103', 'GMRS');
INSERT INTO fcc_en VALUES (4, 'WQBB456', 'Dee Dunn', 'Dee', '', 'Dunn', '4 Pine St', '', 'Hartford', 'Hartford', 'CT', '06103', 'GMRS');
INSERT INTO fcc_en VALUES (5, 'N1CCC', 'Eve Evans', 'Eve', '', 'Evans', '5 Hill Rd', '', 'Storrs Mansfield', 'Tolland', 'CT', '06268', 'AMAT');
INSERT INTO fcc_en VALUES (6, 'K0DDD', 'Fay Ford', 'Fay', '', 'Ford', '6 Lake Dr', '', 'Des Moines', 'Polk', 'IA', '50309', 'AMAT');
INSERT INTO fcc_en VALUES (7, 'WRCC789', 'Gus Gray', 'Gus', '', 'Gray', '7 Park Ave', '', 'Des Moines', 'Polk', 'IA', '50309', 'GMRS');
INSERT INTO fcc_en VALUES (8, 'W0EEE', 'Hal Hill', 'Hal', '', 'Hill', '8 Farm Rd', '', 'Sheldon', 'O''Brien', 'IA', '51201', 'AMAT');
INSERT INTO fcc_am VALUES (1, 'E', '');
INSERT INTO fcc_am VALUES (2, 'G', 'KA1XYZ');
INSERT INTO fcc_am VALUES (5, 'T', '');
INSERT INTO fcc_am VALUES (6, 'G', '');
INSERT INTO fcc_am VALUES (8, '', '');
INSERT INTO fcc_hd VALUES (1, 'A', '03/01/2020', '03/01/2030', '03/01/2020', '03/01/2020');
INSERT INTO fcc_hd VALUES (2, 'C', '05/10/2012', '05/10/2022', '06/01/2021', '06/01/2021');
INSERT INTO fcc_hd VALUES (3, 'A', '07/15/2021', '07/15/2031', '07/15/2021', '07/15/2021');
INSERT INTO fcc_hd VALUES (4, 'E', '01/20/2010', '01/20/2020', '01/20/2010', '01/20/2020');
INSERT INTO fcc_hd VALUES (5, 'A', '09/09/2019', '09/09/2029', '09/09/2019', '09/09/2019');
INSERT INTO fcc_hd VALUES (6, 'A', '11/11/2022', '11/11/2032', '11/11/2022', '11/11/2022');
INSERT INTO fcc_hd VALUES (7, 'A', '02/02/2023', '02/02/2033', '02/02/2023', '02/02/2023');
INSERT INTO fcc_hd VALUES (8, 'A', '04/04/2018', '04/04/2028', '04/04/2018', '04/04/2018');
INSERT INTO fcc_en VALUES (9, 'KC1FFF', 'Ivy Irwin', 'Ivy', '', 'Irwin', '9 Mill Ln', '', 'Hartford', 'Hartford', 'CT', '06103', 'AMAT');
INSERT INTO fcc_am VALUES (9, 'T', '');
INSERT INTO fcc_hd VALUES (9, 'A', '08/08/2024', '08/08/2034', '08/08/2024', '08/08/2024');
