#!/usr/bin/env python3
"""Stand-in for the Google and Yahoo geocoding services that FCCLookup asks.

With http_proxy pointing at this server, mono sends each request here with its whole URL.
The answer is worked out from the five-digit zip code in the address, looked up in
zip_codes_states.csv beside this file (zip, latitude, longitude, city, state, county);
an address without a known zip gets the service's no-result answer.
Usage: geocoder.py PORT (listens on 127.0.0.1)."""
import csv, os, re, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit, parse_qs
from xml.sax.saxutils import escape

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'zip_codes_states.csv'), newline='') as f:
    ZIPS = {row[0]: [escape(v) for v in row[1:]] for row in csv.reader(f)}


def google(zip_code):
    if zip_code is None:
        return '<GeocodeResponse><status>ZERO_RESULTS</status></GeocodeResponse>'
    lat, lng, city, state, county = ZIPS[zip_code]
    parts = [(zip_code, 'postal_code'), (city, 'locality'), (county, 'administrative_area_level_2'),
             (state, 'administrative_area_level_1')]
    components = ''.join('<address_component><long_name>%s</long_name><short_name>%s</short_name>'
                         '<type>%s</type><type>political</type></address_component>' % (name, name, kind)
                         for name, kind in parts)
    return ('<GeocodeResponse><status>OK</status><result><formatted_address>%s, %s %s, USA</formatted_address>%s'
            '<geometry><location><lat>%s</lat><lng>%s</lng></location></geometry></result></GeocodeResponse>'
            % (city, state, zip_code, components, lat, lng))


def yahoo(zip_code):
    if zip_code is None:
        return '<ResultSet><Error>1</Error><ErrorMessage>No result</ErrorMessage><Found>0</Found></ResultSet>'
    lat, lng, city, state, county = ZIPS[zip_code]
    return ('<ResultSet><Error>0</Error><Found>1</Found><Result><latitude>%s</latitude><longitude>%s</longitude>'
            '<city>%s</city><county>%s</county><state>%s</state><uzip>%s</uzip></Result></ResultSet>'
            % (lat, lng, city, county, state, zip_code))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        if url.path == '/maps/api/geocode/xml':
            answer, address = google, query.get('address', [''])[0]
        elif url.path == '/geocode':
            answer, address = yahoo, query.get('q', [''])[0]
        else:
            self.send_error(404)
            return
        zip_code = next((z for z in re.findall(r'\b\d{5}\b', address) if z in ZIPS), None)
        body = ('<?xml version="1.0" encoding="UTF-8"?>' + answer(zip_code)).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/xml; charset=UTF-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


if __name__ == '__main__':
    HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
