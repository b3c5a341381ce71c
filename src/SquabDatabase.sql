-- Schema of a new, empty Squab Record database at version 2.5, with every setting the program reads.
CREATE TABLE settings (name TEXT NOT NULL, value TEXT NOT NULL);
CREATE TABLE pen (id INTEGER PRIMARY KEY, name TEXT NOT NULL, created DATE, disabled DATE, notes TEXT NOT NULL);
CREATE TABLE nest (id INTEGER PRIMARY KEY, pen_id INTEGER, label TEXT NOT NULL, notes TEXT NOT NULL, pair_id INTEGER);
CREATE TABLE bird (id INTEGER PRIMARY KEY, pen_id INTEGER, parent_pair_id INTEGER, color TEXT NOT NULL, tag_color TEXT NOT NULL, tag_label TEXT NOT NULL, sex INTEGER, recorded DATE, dob DATE, deceased DATE, sold DATE, supplier TEXT NOT NULL, notes TEXT NOT NULL);
CREATE TABLE pair (id INTEGER PRIMARY KEY, male_id INTEGER, female_id INTEGER, recorded DATE, ended DATE);
CREATE TABLE nest_history (id INTEGER PRIMARY KEY, pen_id INTEGER, nest_id INTEGER, pair_id INTEGER, date DATE,
  laid INTEGER NOT NULL DEFAULT 0, hatched INTEGER NOT NULL DEFAULT 0, fertile INTEGER NOT NULL DEFAULT 0,
  infertile INTEGER NOT NULL DEFAULT 0, died INTEGER NOT NULL DEFAULT 0, missing INTEGER NOT NULL DEFAULT 0,
  removed INTEGER NOT NULL DEFAULT 0, canker INTEGER NOT NULL DEFAULT 0, transferred INTEGER NOT NULL DEFAULT 0);
CREATE TABLE nest_history_weights (id INTEGER PRIMARY KEY, pen_id INTEGER, nest_id INTEGER, pair_id INTEGER, date DATE, weight REAL);
CREATE TABLE pen_history (id INTEGER PRIMARY KEY, pen_id INTEGER, date DATE,
  sold INTEGER NOT NULL DEFAULT 0, kept INTEGER NOT NULL DEFAULT 0, culled INTEGER NOT NULL DEFAULT 0);
-- One row for each bird of each pair that has not ended.
CREATE VIEW pair_membership AS
  SELECT male_id AS bird_id, id AS pair_id FROM pair WHERE ended IS NULL
  UNION ALL SELECT female_id AS bird_id, id AS pair_id FROM pair WHERE ended IS NULL;
INSERT INTO settings (name, value) VALUES
  ('DatabaseVersion', '2.5'), ('DayStartOfWeek', 'Monday'), ('MonthOfNewFinancialYear', 'April'),
  ('DataInputCodeLaid', 'l'), ('DataInputCodeHatched', 'h'), ('DataInputCodeFertile', 'f'),
  ('DataInputCodeInfertile', 'i'), ('DataInputCodeDied', 'd'), ('DataInputCodeMissing', 'm'),
  ('DataInputCodeRemoved', 'r'), ('DataInputCodeCanker', 'c'), ('DataInputCodeTransferred', 't'),
  ('BackgroundColorOverviewMain', 'default'), ('BackgroundColorOverviewPen', 'default'),
  ('BackgroundColorOverviewTotalAllPens', 'default'), ('BackgroundColorOverviewNest', 'default'),
  ('BackgroundColorOverviewNestPair', 'default'), ('BackgroundColorOverviewNestPairHistory', 'default'),
  ('BackgroundColorProductionInputMain', 'default'), ('BackgroundColorProductionInputPenInput', 'default'),
  ('BackgroundColorProductionInputNestInput', 'default'), ('BackgroundColorProductionInputDataCodes', 'default');
